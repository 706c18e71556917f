/*
 * The game screen. It owns the GamePlay and receives its events to keep the field, the next and
 * held pieces, score, lines, effects and the flag message in step. A GameLoop driven by
 * CompositionTarget.Rendering hands the held keys to the controller and runs the game (or the
 * saved replay as a demo while no game is on). After a game over the star dust drops the blocks
 * and clears the rows that form, then the best move is shown, the score ranked and the replay saved.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Asset;
using Tetris.EventFX;
using static garlic;

namespace brimetec {
	public partial class Page : UserControl, IEventReceiver {
		/// <summary>
		/// Ticks once for every frame Silverlight draws.
		/// </summary>
		class FrameLoop : GameLoop {
			public override void Start() {
				base.Start();
				CompositionTarget.Rendering += this.OnRendering;
			}

			public override void Stop() {
				CompositionTarget.Rendering -= this.OnRendering;
			}

			void OnRendering(object sender, EventArgs e) {
				this.Tick();
			}
		}

		const int LockDownTime = 15;
		const int EffectTime = 15;
		const string ReplayFileName = "replay.txt";

		/// <summary>
		/// Pixels per second squared pulling the cleared blocks down.
		/// </summary>
		const double BurstGravity = 900.0;

		/// <summary>
		/// Indexed by the mino type: 0 O, 1 I, 2 T, 3 L, 4 J, 5 S, 6 Z.
		/// </summary>
		const string MinoLetters = "oitljsz";

		/// <summary>
		/// Indexed by the number of lines cleared.
		/// </summary>
		static readonly string[] LineAnimNames = { "", "single", "double", "triple", "tetris" };
		static readonly string[] LineTechNames = { "", "Single", "Double", "Triple", "Tetris" };

		/// <summary>
		/// UpScore has a storyboard "_N_anim" for each of these scores.
		/// </summary>
		static readonly int[] UpScores = { 5000, 10000, 20000, 30000, 40000, 50000, 100000, 300000, 500000, 1000000, 3000000, 5000000 };

		static readonly int[] ButtonFlags = {
			ControllerFlag_LEFT, ControllerFlag_RIGHT, ControllerFlag_CW, ControllerFlag_CCW,
			ControllerFlag_SOFT, ControllerFlag_HARD, ControllerFlag_HOLD,
		};

		GamePlay game = new GamePlay();
		FrameLoop loop = new FrameLoop();
		KeyMgr keyMgr = null;
		PlayfieldRenderer renderer = null;
		List<TetriMinoRenderer> nextRenderers = new List<TetriMinoRenderer>();
		TetriMinoRenderer holdRenderer = null;
		Tetris.Button.Start start = new Tetris.Button.Start();
		BaseEventFX fxTechnique, fxCombo, fxStars, fxTriple, fxPerfect, fxUpScore, fxSpin;
		MinoPieceEffectComp pieceEffect = new MinoPieceEffectComp();
		StarDustInfo starDustInfo = new StarDustInfo();
		ScoreMgr scoreMgr = new ScoreMgr(10, "score.txt");
		List<Controls.Mino3D> bursts = new List<Controls.Mino3D>();
		Random random = new Random();

		/// <summary>
		/// True while the saved replay plays.
		/// </summary>
		bool demo = false;

		/// <summary>
		/// The first UpScore amount this game has not passed yet.
		/// </summary>
		int upScoreIndex = 0;

		/// <summary>
		/// The star dust's row that is animating before it is cleared, -1 when none.
		/// </summary>
		int avalancheLine = -1;

		int starCount = 0;

		public Page() {
			this.InitializeComponent();
			this.IsTabStop = true;

			this.renderer = new PlayfieldRenderer(this.LayoutPlayfield);
			Canvas.SetLeft(this.LayoutPlayfield, this.renderer.GetFieldOffsetX());
			Canvas.SetTop(this.LayoutPlayfield, this.renderer.GetFieldOffsetY());
			for (int i = 0; i < this.game.GetPlayerSetting().NextBlockCount; ++i) {
				this.nextRenderers.Add(new TetriMinoRenderer(this.LayoutNext));
			}
			this.holdRenderer = new TetriMinoRenderer(this.LayoutHold);

			this.fxTechnique = this.AddEventFX(new Combo_eventFX(), this.LayoutTetrisView);
			this.fxCombo = this.AddEventFX(new Combo(), this.LayoutTetrisView);
			this.fxStars = this.AddEventFX(new Combo_stars(), this.LayoutTetrisView);
			this.fxTriple = this.AddEventFX(new Triple(), this.LayoutTetrisView);
			this.fxPerfect = this.AddEventFX(new perfectclear(), this.LayoutTetrisView);
			this.fxUpScore = this.AddEventFX(new UpScore(), this.LayoutTetrisView);
			// Placed on the root at the spin's screen position when it plays.
			this.fxSpin = this.AddEventFX(new Tetris.eff_spin(), this.LayoutRoot);

			this.LayoutRoot.Children.Add(this.start);
			Canvas.SetLeft(this.start, 400.0);
			Canvas.SetTop(this.start, 420.0);
			this.start.btn_start.Click += (s, e) => {
				this.StartGame();
			};
			UIElement howto = new Tetris.Button.Howto(this.LayoutRoot);
			Canvas.SetLeft(howto, 520.0);
			Canvas.SetTop(howto, 420.0);
			UIElement mute = new Tetris.Button.Mute(this.LayoutRoot);
			Canvas.SetLeft(mute, 580.0);
			Canvas.SetTop(mute, 420.0);

			this.keyMgr = new KeyMgr(this);
			this.keyMgr.AddKey((int)Key.Left, ControllerFlag_LEFT);
			this.keyMgr.AddKey((int)Key.Right, ControllerFlag_RIGHT);
			this.keyMgr.AddKey((int)Key.Down, ControllerFlag_SOFT);
			this.keyMgr.AddKey((int)Key.Up, ControllerFlag_HARD);
			this.keyMgr.AddKey((int)Key.Space, ControllerFlag_HARD);
			this.keyMgr.AddKey((int)Key.X, ControllerFlag_CW);
			this.keyMgr.AddKey((int)Key.Ctrl, ControllerFlag_CW);
			this.keyMgr.AddKey((int)Key.Z, ControllerFlag_CCW);
			this.keyMgr.AddKey((int)Key.Shift, ControllerFlag_CCW);
			this.keyMgr.AddKey((int)Key.C, ControllerFlag_HOLD);
			// Key events only reach a focused page.
			this.Loaded += (s, e) => {
				this.Focus();
			};
			this.MouseLeftButtonDown += (s, e) => {
				this.Focus();
			};

			this.pieceEffect.InitializeFlagMessageData();
			this.game.eventReceivers_.Add(this);
			App.SetGamePlay(this.game);

			this.loop.Update += this.OnUpdate;
			this.loop.Start();
			this.StartDemo();
		}

		BaseEventFX AddEventFX(UserControl ctrl, Panel panel) {
			panel.Children.Add(ctrl);
			return new BaseEventFX(ctrl);
		}

		int GetButtonFlags() {
			int flags = 0;
			foreach (int flag in ButtonFlags) {
				if (this.keyMgr.IsDown(flag)) {
					flags |= flag;
				}
			}
			return flags;
		}

		void OnUpdate(TimeSpan elapsed) {
			this.keyMgr.Update();
			this.game.controller_.SetButtonFlags(this.GetButtonFlags());
			// Paused by the how-to panel: nothing runs, so no time piles up to be run at once later.
			if (this.game.IsPauseGame()) {
				return;
			}

			double msec = elapsed.TotalMilliseconds;
			if (this.demo) {
				this.RunDemo(msec);
			} else if (this.game.IsStartGame()) {
				this.game.Run(msec, LockDownTime, EffectTime);
				if (this.game.IsGameOver()) {
					if (!this.game.IsStarDust()) {
						this.BeginStarDust();
					} else {
						this.RunStarDust();
					}
				}
			}

			// After a game the last score stays until the next game or demo.
			if (this.demo || this.game.IsStartGame()) {
				Statistics statistics = this.game.GetStatistics();
				this.txt_score.Text = statistics.curScore_.ToString();
				this.txt_lines.Text = statistics.totalFilledLines_.ToString();
			}
			this.MoveBursts(elapsed.TotalSeconds);
		}

		void StartGame() {
			this.demo = false;
			this.renderer.Clear();
			this.starDustInfo.ResetData();
			this.pieceEffect.ResetAll();
			this.upScoreIndex = 0;
			this.avalancheLine = -1;
			this.starCount = 0;
			this.txt_flag.Text = "";

			this.game.StartGame(Environment.TickCount, LockDownTime, EffectTime);
			this.DrawNext();
			this.DrawHold();
			new Tetris.Info.ReadyGo(this.LayoutRoot);
			SoundMgr.Play("Sfx/Start.mp3");
			this.start.btn_start.IsEnabled = false;
			// Takes the focus from the button, which would take Space as a click.
			this.Focus();
		}

		void StartDemo() {
			// StartReplay resets the game and is false when there is no valid replay saved.
			this.demo = this.game.StartReplay(FileIO.ReadTextFile("", ReplayFileName));
			this.renderer.Clear();
			this.upScoreIndex = 0;
			this.DrawNext();
			this.DrawHold();
		}

		void EndDemo() {
			this.demo = false;
			this.renderer.Clear();
			this.DrawNext();
			this.DrawHold();
		}

		void RunDemo(double msec) {
			// RunforReplay must not be called once the replay has ended; it then starts again.
			if (this.game.m_replayDataManage.IsEndPlay()) {
				this.StartDemo();
				return;
			}
			// False when a key is held: the player takes over from the demo.
			if (!this.game.RunforReplay(msec)) {
				this.EndDemo();
			}
		}

		void BeginStarDust() {
			this.game.SetStarDust(true);
			this.renderer.UpdatePiece(null);
			this.avalancheLine = -1;
			this.starCount = 0;
		}

		/// <summary>
		/// One step per update: wait while the field animates, clear a row once its animation has
		/// run, drop the floating blocks one row, or look for a full row; when none is left the
		/// game ends.
		/// </summary>
		void RunStarDust() {
			Playfield field = this.game.GetPlayfield();
			if (field.IsBusy()) {
				return;
			}
			if (this.avalancheLine >= 0) {
				field.CheckWithRemoveLine(this.avalancheLine);
				this.avalancheLine = -1;
				this.starCount++;
				this.fxStars.Play("_" + Math.Min(this.starCount, 7) + "star");
			} else if (field.MoveLowBlocks(this.renderer)) {
				this.renderer.UpdatePlayfield(field);
			} else {
				this.avalancheLine = field.AnimateLineSingleforAvalanche(field.GetHeight() - 1);
				if (this.avalancheLine < 0) {
					this.EndGame();
				}
			}
		}

		void EndGame() {
			this.game.SetStarDust(false);
			this.txt_flag.Text = this.starDustInfo.GetSkillName() + " " + this.starDustInfo.GetMaxScore() + " " + this.starDustInfo.GetPerfectName();
			this.scoreMgr.SaveScore(new ScoreMgr.Score(this.game.GetStatistics().curScore_, App.GetParamater().GetUID()), true);
			FileIO.WriteTextFile("", ReplayFileName, this.game.m_replayDataManage.ToText());
			SoundMgr.Play("Sfx/GameOver.mp3");
			this.start.btn_start.IsEnabled = true;
			this.StartDemo();
		}

		void DrawNext() {
			for (int i = 0; i < this.nextRenderers.Count; ++i) {
				// The demo deals the pieces of its recording, not the bag's, so it shows none.
				int type = this.game.IsStartGame() ? this.game.player_.GetTetriminoInBag(i) : TetriminoType_None;
				this.nextRenderers[i].Draw(type >= 0 ? GetTetriMino(type, FaceType_North) : null, 0, i * 3 * TetriMinoRenderer.MinoHeight);
			}
		}

		void DrawHold() {
			int type = (this.game.IsStartGame() || this.demo) ? this.game.player_.GetTetriminoInHold() : TetriminoType_None;
			this.holdRenderer.Draw(type >= 0 ? GetTetriMino(type, FaceType_North) : null, 0, 0);
		}

		/// <summary>
		/// Plays the effects of the piece that just ended and, in a game, shows its flag message
		/// and keeps the best move.
		/// </summary>
		void ShowPieceEffects() {
			Statistics statistics = this.game.GetStatistics();
			int lines = statistics.lastFilledLines_;
			bool spin = statistics.lastSpin_ || statistics.lastCheapSpin_;
			string letter = MinoLetters.Substring(statistics.iMinoType, 1);
			string animName = LineAnimNames[lines];
			string techName = LineTechNames[lines];
			if (spin) {
				// A mini has only the "mini" and "minidouble" storyboards.
				string spinName = letter + "spin";
				if (statistics.lastCheapSpin_) {
					spinName += (lines == 2) ? "minidouble" : "mini";
				} else {
					spinName += LineAnimNames[lines];
				}
				// Not every piece has every storyboard (no tspinminidouble, ospintriple, ...);
				// those keep the plain line clear's.
				if (this.fxTechnique.ctrl.FindName(spinName + "_anim_2") != null) {
					animName = spinName;
				}
				techName = letter.ToUpper() + "-Spin" + (statistics.lastCheapSpin_ ? " Mini" : "") + (lines > 0 ? " " + LineTechNames[lines] : "");
			}
			if (animName != "") {
				this.fxTechnique.Play(animName + "_anim_2");
			}
			if (statistics.curComboCnt_ >= 2) {
				this.fxCombo.Play("combo_anim");
			}
			if (lines == 3) {
				this.fxTriple.Play("triple_anim");
			}
			if (statistics.perfectClear_) {
				this.fxPerfect.Play("perfectclear_anim");
			}

			int passed = 0;
			while (this.upScoreIndex < UpScores.Length && statistics.curScore_ >= UpScores[this.upScoreIndex]) {
				passed = UpScores[this.upScoreIndex];
				this.upScoreIndex++;
			}
			if (passed > 0) {
				this.fxUpScore.Play("_" + passed + "_anim");
			}

			int pieceNumber = this.game.GetPieceCount() - 1;
			if (spin && this.game.GetCountSpinData() > 0 && this.game.GetLastSpinData().GetMinoNo() == pieceNumber) {
				GamePlay.SpinTypeData spinData = this.game.GetLastSpinData();
				double x, y;
				Util.GetScreenPos(this.LayoutPlayfield, out x, out y);
				Canvas.SetLeft(this.fxSpin.ctrl, x + spinData.GetCenterPositionX() * TetriMinoRenderer.MinoWidth);
				Canvas.SetTop(this.fxSpin.ctrl, y + (spinData.GetCenterPositionY() - PlayfieldRenderer.ViewStartY) * TetriMinoRenderer.MinoHeight);
				this.fxSpin.Play("spin");
			}

			// The demo keeps the best move of the last game on show.
			if (!this.game.IsStartGame()) {
				return;
			}
			int finishScore = this.game.GetPieceFinishScore(pieceNumber);
			int spinScore = this.game.GetPieceSpinScore(pieceNumber);
			int spinCount = this.game.GetPieceSpinCount(pieceNumber);
			this.pieceEffect.EndPiece(this.game.GetPlayTime());
			this.pieceEffect.MinoType(statistics.iMinoType);
			this.pieceEffect.SetSpinScore(finishScore, spinScore, spinCount);
			this.txt_flag.Text = this.pieceEffect.GetFlagMessage();
			if (techName == "" && spinCount > 0) {
				techName = letter.ToUpper() + "-Spin";
			}
			this.starDustInfo.Update(techName, finishScore + spinScore, lines, statistics.perfectClear_);
		}

		/// <summary>
		/// The cleared row's blocks fly off as Mino3D blocks; a cleared cell keeps its color.
		/// </summary>
		void BurstLine(int y) {
			Playfield field = this.game.GetPlayfield();
			double x0, y0;
			Util.GetScreenPos(this.LayoutPlayfield, out x0, out y0);
			for (int x = 0; x < field.GetWidth(); ++x) {
				int color = field.GetGrid(x, y).mino_.color_;
				if (color < MinoColor_Yellow || color > MinoColor_Red) {
					continue;
				}
				Controls.Mino3D mino = new Controls.Mino3D(color);
				Canvas.SetLeft(mino, x0 + x * TetriMinoRenderer.MinoWidth);
				Canvas.SetTop(mino, y0 + (y - PlayfieldRenderer.ViewStartY) * TetriMinoRenderer.MinoHeight);
				mino.VX = (this.random.NextDouble() - 0.5) * 300.0;
				mino.VY = -150.0 - this.random.NextDouble() * 250.0;
				mino.WX = (this.random.NextDouble() - 0.5) * 20.0;
				mino.WY = (this.random.NextDouble() - 0.5) * 20.0;
				mino.WZ = (this.random.NextDouble() - 0.5) * 20.0;
				this.LayoutRoot.Children.Add(mino);
				this.bursts.Add(mino);
			}
		}

		void MoveBursts(double seconds) {
			for (int i = this.bursts.Count - 1; i >= 0; --i) {
				Controls.Mino3D mino = this.bursts[i];
				mino.VY += BurstGravity * seconds;
				double left = Canvas.GetLeft(mino) + mino.VX * seconds;
				double top = Canvas.GetTop(mino) + mino.VY * seconds;
				Canvas.SetLeft(mino, left);
				Canvas.SetTop(mino, top);
				mino.Rotate(mino.WX * seconds, mino.WY * seconds, mino.WZ * seconds);
				if (top > this.LayoutRoot.Height || left < -mino.Width || left > this.LayoutRoot.Width) {
					this.LayoutRoot.Children.Remove(mino);
					this.bursts.RemoveAt(i);
				}
			}
		}

		// IEventReceiver ----------------------------------------------------------------------

		public void Go() {
		}

		public void OnUpdatePlayTime(int playTime) {
		}

		public void ControllerBtnActivated(int btn, int cnt) {
		}

		public void OnIdle(double timespan) {
			// Moves the rows above falling lines.
			this.renderer.UpdatePlayfield(this.game.GetPlayfield());
		}

		public void NewPiece(Piece piece) {
			this.renderer.NewPiece(piece);
			this.pieceEffect.NewPiece(this.game.GetPlayTime());
			this.DrawNext();
		}

		public void EndPiece(Piece piece) {
			this.renderer.EndPiece(piece);
			SoundMgr.Play("Sfx/Lock.mp3");
			this.ShowPieceEffects();
		}

		public void PieceFall(Piece piece, int fallcnt) {
			this.renderer.UpdatePiece(piece);
		}

		public void PieceSoft(Piece piece, int fallcnt) {
			this.renderer.UpdatePiece(piece);
		}

		public void PieceHard(Piece piece, int fallcnt, int cnt) {
			// EndPiece follows and puts the piece where it landed.
		}

		public void PieceMoveLeft(Piece piece, int cnt) {
			this.renderer.UpdatePiece(piece);
		}

		public void PieceMoveRight(Piece piece, int cnt) {
			this.renderer.UpdatePiece(piece);
		}

		public void PieceMoveFail(Piece piece, int cnt) {
		}

		public void PieceRotateCW(Piece piece, int cnt) {
			this.renderer.UpdatePiece(piece);
		}

		public void PieceRotateCCW(Piece piece, int cnt) {
			this.renderer.UpdatePiece(piece);
		}

		public void PieceRotateFail(Piece piece, int cnt) {
		}

		public void PieceHold(Piece piece, int cnt) {
			// The piece is now another type, so it is drawn anew.
			this.renderer.NewPiece(piece);
			this.DrawHold();
			this.DrawNext();
		}

		public void PieceHoldFail(Piece piece, int cnt) {
		}

		public void AnimateLine(List<int> arIdx, int msec) {
			SoundMgr.Play("Sfx/Line.mp3");
		}

		public void AnimateLineforAvalanche(List<int> arIdx, int msec) {
			SoundMgr.Play("Sfx/Line.mp3");
		}

		public void ClearLine(int idx) {
			this.BurstLine(idx);
			this.renderer.ClearLine(idx);
		}

		public void RemoveLine(int idx) {
			this.renderer.RemoveLine(idx);
			this.renderer.UpdatePlayfield(this.game.GetPlayfield());
		}

		public void OnRecvGarbage(int cnt, int pattern) {
		}

		public void SendAttack(int cnt) {
		}
	}
}
