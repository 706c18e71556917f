public partial class garlic
{
	public partial class Player
	{
		public GamePlay gamePlay_;
		/// <summary>
		/// One Piece object is reused for every spawned piece. A type of TetriminoType_None means
		/// no active piece, and id_ is incremented on each spawn to tell pieces apart.
		/// </summary>
		public Piece curPiece_ = new Piece();
		public int ellapseFallDownTime_;
		public int ellapseLockDownTime_;
		public int curHoldedCount_;
		public int curExtendedPlacementCount_;
		public int curFallDownDelay_;
		public int curFollowDownDelay_;
		public int curMaxPieceHeight_;
		/// <summary>
		/// While this is positive, GetCurPiece returns null and CreateNextPiece counts it down
		/// instead of spawning.
		/// </summary>
		public int pieceWaitingTime_;
		public int totalHoldedCount_;
		public int tetriMinoInHold_ = TetriminoType_None;
		public int lastRotateLevel_;
		public PlayerBag bag_;

		public SpinRankCompare m_spinRankCompare = new SpinRankCompare();
		/// <summary>
		/// The bag keeps this Player to read BagSize and BagElements through gamePlay_, so gamePlay
		/// must be set before Init fills the bag.
		/// </summary>
		public Player(GamePlay gamePlay)
		{
			gamePlay_ = gamePlay;
			bag_ = new PlayerBag(this);
		}

		public void Init(int seed)
		{
			bag_.Init(seed);
			// Reading index 0 makes the bag fill its queue right away, so preview pieces exist
			// before the first spawn.
			bag_.GetNext(0);

			ellapseFallDownTime_ = 0;
			ellapseLockDownTime_ = 0;
			lastRotateLevel_ = 0;
			curPiece_.type_ = TetriminoType_None;
			curExtendedPlacementCount_ = 0;
			curFollowDownDelay_ = 0;
			pieceWaitingTime_ = 0;
			tetriMinoInHold_ = TetriminoType_None;
			totalHoldedCount_ = 0;
		}

		public void ResetAll()
		{
			// Resets with seed 0, so the piece sequence after a reset is always the one seeded
			// with 0.
			Init(0);
		}

		public Piece GetCurPiece()
		{
			// During the spawn delay callers see no piece even if curPiece_ still holds a type;
			// GetCurrentPieceType does not apply this check.
			if (pieceWaitingTime_ > 0)
			{
				return null;
			}
			if (curPiece_.type_ == TetriminoType_None)
			{
				return null;
			}

			return curPiece_;
		}

		public int GetCurrentPieceType()
		{
			return curPiece_.type_;
		}

		public bool HasPiece()
		{
			return !(null == GetCurPiece());
		}

		public int GetTetriminoInBag(int pos)
		{
			// Index 0 is the next piece to spawn. GetNext refills the queue first, so pos must be
			// below the refilled count.
			return bag_.GetNext(pos);
		}

		public int GetTetriminoInHold()
		{
			return tetriMinoInHold_;
		}

		public bool CheckGameOver()
		{
			// Tests the active piece where it stands. If it overlaps the field, block-out game
			// over is reported and the type is cleared, so later GetCurPiece calls return null.
			// With no active piece the result is false.
			if ((GetCurPiece() != null))
			{
				int x = curPiece_.x_;
				int y = curPiece_.y_;
				if (!gamePlay_.GetPlayfield().TestTetrimino(x, y, curPiece_.GetTetriMino()))
				{
					gamePlay_.GameOver(GameOver_BlockOut);
					curPiece_.type_ = TetriminoType_None;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Splits garbage attack into three parts. Spin and cheap-spin clears feed
		/// tspinStyleAttack, plain line clears and perfect clear feed tetrisStyleAttack, and the
		/// combo table feeds comboStyleAttack. The return value is their sum.
		/// </summary>
		private int GetCurAdd(int iMinoType, bool isSpin, bool isCheapSpin, bool perfectClear, int filledLine, out int tetrisStyleAttack, out int comboStyleAttack, out int tspinStyleAttack)
		{
			tetrisStyleAttack = 0;
			comboStyleAttack = 0;
			tspinStyleAttack = 0;

			// Back-to-back values apply only when b2bCnt_ is 2 or more; a count of 0 or 1 uses the
			// plain values.
			bool bBackToBack = gamePlay_.GetStatistics().b2bCnt_ >= 2;

			// isSpin is tested before isCheapSpin, so when both are true the full spin values win.
			if (isSpin)
			{
				switch (iMinoType)
				{
					case TetriminoType_O:
					case TetriminoType_I:
					case TetriminoType_L:
					case TetriminoType_J:
					case TetriminoType_S:
					case TetriminoType_Z:
						// Non-T spins get AttackSpin0 for no lines and reuse the T-spin values for
						// cleared lines. In both spin branches, 4 or more lines add nothing.
						if (filledLine == 0)
						{
							tspinStyleAttack += gamePlay_.GetPlayerSetting().AttackSpin0;
						}
						else if (filledLine == 1)
						{
							tspinStyleAttack += (bBackToBack ? gamePlay_.GetPlayerSetting().AttackB2BTSpin1 : gamePlay_.GetPlayerSetting().AttackTSpin1);
						}
						else if (filledLine == 2)
						{
							tspinStyleAttack += (bBackToBack ? gamePlay_.GetPlayerSetting().AttackB2BTSpin2 : gamePlay_.GetPlayerSetting().AttackTSpin2);
						}
						else if (filledLine == 3)
						{
							tspinStyleAttack += (bBackToBack ? gamePlay_.GetPlayerSetting().AttackB2BTSpin3 : gamePlay_.GetPlayerSetting().AttackTSpin3);
						}
						break;
					case TetriminoType_T:
						if (filledLine == 0)
						{
							tspinStyleAttack += gamePlay_.GetPlayerSetting().AttackTSpin0;
						}
						else if (filledLine == 1)
						{
							tspinStyleAttack += (bBackToBack ? gamePlay_.GetPlayerSetting().AttackB2BTSpin1 : gamePlay_.GetPlayerSetting().AttackTSpin1);
						}
						else if (filledLine == 2)
						{
							tspinStyleAttack += (bBackToBack ? gamePlay_.GetPlayerSetting().AttackB2BTSpin2 : gamePlay_.GetPlayerSetting().AttackTSpin2);
						}
						else if (filledLine == 3)
						{
							tspinStyleAttack += (bBackToBack ? gamePlay_.GetPlayerSetting().AttackB2BTSpin3 : gamePlay_.GetPlayerSetting().AttackTSpin3);
						}
						break;
					default:
						break;
				}
			}
			else if (isCheapSpin)
			{
				switch (iMinoType)
				{
					case TetriminoType_O:
					case TetriminoType_I:
					case TetriminoType_L:
					case TetriminoType_J:
					case TetriminoType_S:
					case TetriminoType_Z:
						// For cheap spins, 1- and 2-line clears use the Mini values, while 3 lines
						// use the full TSpin3 values.
						if (filledLine == 0)
						{
							tspinStyleAttack += gamePlay_.GetPlayerSetting().AttackSpin0;
						}
						else if (filledLine == 1)
						{
							tspinStyleAttack += (bBackToBack ? gamePlay_.GetPlayerSetting().AttackB2BTSpin1Mini : gamePlay_.GetPlayerSetting().AttackTSpin1Mini);
						}
						else if (filledLine == 2)
						{
							tspinStyleAttack += (bBackToBack ? (gamePlay_.GetPlayerSetting().AttackB2BTSpin2Mini) : gamePlay_.GetPlayerSetting().AttackSpin2Mini);
						}
						else if (filledLine == 3)
						{
							tspinStyleAttack += (bBackToBack ? gamePlay_.GetPlayerSetting().AttackB2BTSpin3 : gamePlay_.GetPlayerSetting().AttackTSpin3);
						}
						break;
					case TetriminoType_T:
						if (filledLine == 0)
						{
							tspinStyleAttack += gamePlay_.GetPlayerSetting().AttackTSpin0;
						}
						else if (filledLine == 1)
						{
							tspinStyleAttack += (bBackToBack ? gamePlay_.GetPlayerSetting().AttackB2BTSpin1Mini : gamePlay_.GetPlayerSetting().AttackTSpin1Mini);
						}
						else if (filledLine == 2)
						{
							tspinStyleAttack += (bBackToBack ? gamePlay_.GetPlayerSetting().AttackB2BTSpin2Mini : gamePlay_.GetPlayerSetting().AttackSpin2Mini);
						}
						else if (filledLine == 3)
						{
							tspinStyleAttack += (bBackToBack ? gamePlay_.GetPlayerSetting().AttackB2BTSpin3 : gamePlay_.GetPlayerSetting().AttackTSpin3);
						}
						break;
					default:
						break;
				}
			}
			else
			{
				// Only a 4-line clear has a back-to-back variant, and 0 lines add nothing here.
				if (filledLine == 1)
				{
					tetrisStyleAttack += gamePlay_.GetPlayerSetting().AttackSingle;
				}
				else if (filledLine == 2)
				{
					tetrisStyleAttack += gamePlay_.GetPlayerSetting().AttackDouble;
				}
				else if (filledLine == 3)
				{
					tetrisStyleAttack += gamePlay_.GetPlayerSetting().AttackTriple;
				}
				else if (filledLine == 4)
				{
					tetrisStyleAttack += (bBackToBack ? gamePlay_.GetPlayerSetting().AttackB2BTetris : gamePlay_.GetPlayerSetting().AttackTetris);
				}
			}

			if (perfectClear)
			{
				// The perfect-clear bonus is added on top of whichever clear type applied.
				tetrisStyleAttack += gamePlay_.GetPlayerSetting().AttackPerfectClear;
			}

			int nComboStartCount = gamePlay_.GetPlayerSetting().AttackComboStartCount;

			if (gamePlay_.GetStatistics().curComboCnt_ >= nComboStartCount)
			{
				// The combo table index counts from the start count and is clamped to the last
				// entry. For example, with start 2 and combo 5 on a 3-entry table, index 3 becomes
				// 2.
				int nCombo = gamePlay_.GetStatistics().curComboCnt_ - nComboStartCount;
				if (nCombo >= gamePlay_.GetPlayerSetting().AttackCombos.Length)
				{
					nCombo = gamePlay_.GetPlayerSetting().AttackCombos.Length - 1;
				}
				{
					comboStyleAttack += gamePlay_.GetPlayerSetting().AttackCombos[nCombo];
				}
			}

			return (tetrisStyleAttack + comboStyleAttack + tspinStyleAttack);
		}

		/// <summary>
		/// Returns the total score and its six parts. Spin, line, combo and perfect-clear parts are
		/// multiplied by curLevel; soft and hard drop parts are not.
		/// </summary>
		private int GetCurScore(int iMinoType, bool isSpin, bool isCheapSpin, bool perfectClear, int filledLine, int curLevel, out int thisComboScore, out int thisTSpinScore, out int thisFilledScore, out int thisPerfectClearScore, out int thisSoftDropScore, out int thisHardDropScore)
		{
			bool bBackToBack = (gamePlay_.GetStatistics().b2bCnt_ >= 2);

			thisHardDropScore = 0;
			thisComboScore = 0;
			thisTSpinScore = 0;
			thisFilledScore = 0;
			thisPerfectClearScore = 0;

			// Each counted soft drop is worth 1 point and each hard drop 2 points, using counters
			// that CreateNextPiece resets for every piece.
			thisSoftDropScore = gamePlay_.GetStatistics().thisPieceSoftDropCnt_;
			thisHardDropScore += gamePlay_.GetStatistics().thisPieceHardDropCnt_ * 2;

			// Unlike GetCurAdd, cheap spin is tested first here, so when both flags are set the
			// Mini scores are used.
			if (isCheapSpin)
			{
				switch (iMinoType)
				{
					case TetriminoType_O:
					case TetriminoType_I:
					case TetriminoType_L:
					case TetriminoType_J:
					case TetriminoType_S:
					case TetriminoType_Z:
						if (filledLine == 0)
						{
							thisTSpinScore += gamePlay_.GetPlayerSetting().ScoreSpin0;
						}
						else if (filledLine == 1)
						{
							thisTSpinScore += (bBackToBack ? gamePlay_.GetPlayerSetting().ScoreB2BSpin1Mini : gamePlay_.GetPlayerSetting().ScoreSpin1Mini);
						}
						else if (filledLine == 2)
						{
							thisTSpinScore += (bBackToBack ? gamePlay_.GetPlayerSetting().ScoreB2BSpin2Mini : gamePlay_.GetPlayerSetting().ScoreSpin2Mini);
						}
						else if (filledLine == 3)
						{
							thisTSpinScore += (bBackToBack ? gamePlay_.GetPlayerSetting().ScoreB2BSpin3 : gamePlay_.GetPlayerSetting().ScoreSpin3);
						}
						break;
					case TetriminoType_T:
						if (filledLine == 0)
						{
							thisTSpinScore += gamePlay_.GetPlayerSetting().ScoreTSpin0;
						}
						else if (filledLine == 1)
						{
							thisTSpinScore += (bBackToBack ? gamePlay_.GetPlayerSetting().ScoreB2BTSpin1Mini : gamePlay_.GetPlayerSetting().ScoreTSpin1Mini);
						}
						else if (filledLine == 2)
						{
							// A 2-line T cheap spin uses the general Spin2Mini scores, not
							// T-specific ones.
							thisTSpinScore += (bBackToBack ? gamePlay_.GetPlayerSetting().ScoreB2BSpin2Mini : gamePlay_.GetPlayerSetting().ScoreSpin2Mini);
						}
						else if (filledLine == 3)
						{
							thisTSpinScore += (bBackToBack ? gamePlay_.GetPlayerSetting().ScoreB2BTSpin3 : gamePlay_.GetPlayerSetting().ScoreTSpin3);
						}
						break;
					default:
						break;
				}
			}
			else if (isSpin)
			{
				switch (iMinoType)
				{
					case TetriminoType_O:
					case TetriminoType_I:
					case TetriminoType_L:
					case TetriminoType_J:
					case TetriminoType_S:
					case TetriminoType_Z:
						if (filledLine == 0)
						{
							thisTSpinScore += gamePlay_.GetPlayerSetting().ScoreSpin0;
						}
						else if (filledLine == 1)
						{
							thisTSpinScore += (bBackToBack ? gamePlay_.GetPlayerSetting().ScoreB2BSpin1 : gamePlay_.GetPlayerSetting().ScoreSpin1);
						}
						else if (filledLine == 2)
						{
							thisTSpinScore += (bBackToBack ? gamePlay_.GetPlayerSetting().ScoreB2BSpin2 : gamePlay_.GetPlayerSetting().ScoreSpin2);
						}
						else if (filledLine == 3)
						{
							thisTSpinScore += (bBackToBack ? gamePlay_.GetPlayerSetting().ScoreB2BSpin3 : gamePlay_.GetPlayerSetting().ScoreSpin3);
						}
						break;
					case TetriminoType_T:
						if (filledLine == 0)
						{
							thisTSpinScore += gamePlay_.GetPlayerSetting().ScoreTSpin0;
						}
						else if (filledLine == 1)
						{
							thisTSpinScore += (bBackToBack ? gamePlay_.GetPlayerSetting().ScoreB2BTSpin1 : gamePlay_.GetPlayerSetting().ScoreTSpin1);
						}
						else if (filledLine == 2)
						{
							thisTSpinScore += (bBackToBack ? gamePlay_.GetPlayerSetting().ScoreB2BTSpin2 : gamePlay_.GetPlayerSetting().ScoreTSpin2);
						}
						else if (filledLine == 3)
						{
							thisTSpinScore += (bBackToBack ? gamePlay_.GetPlayerSetting().ScoreB2BTSpin3 : gamePlay_.GetPlayerSetting().ScoreTSpin3);
						}
						break;
					default:
						break;
				}
			}
			else
			{
				if (filledLine == 1)
				{
					thisFilledScore += gamePlay_.GetPlayerSetting().ScoreSingle;
				}
				else if (filledLine == 2)
				{
					thisFilledScore += gamePlay_.GetPlayerSetting().ScoreDouble;
				}
				else if (filledLine == 3)
				{
					thisFilledScore += gamePlay_.GetPlayerSetting().ScoreTriple;
				}
				else if (filledLine == 4)
				{
					thisFilledScore += (bBackToBack ? gamePlay_.GetPlayerSetting().ScoreB2BTetris : gamePlay_.GetPlayerSetting().ScoreTetris);
				}
			}

			if (perfectClear)
			{
				thisPerfectClearScore += gamePlay_.GetPlayerSetting().ScorePerfectClear;
			}

			if (gamePlay_.GetStatistics().curComboCnt_ >= gamePlay_.GetPlayerSetting().ScoreComboStartCount)
			{
				// The combo bonus grows one step per ScoreComboInterval combos, using integer
				// division. For example, with start 1, interval 2, size 50 and combo 4, (3 / 2 +
				// 1) * 50 gives 100.
				thisComboScore += ((gamePlay_.GetStatistics().curComboCnt_ - gamePlay_.GetPlayerSetting().ScoreComboStartCount) / gamePlay_.GetPlayerSetting().ScoreComboInterval + 1) * gamePlay_.GetPlayerSetting().ScoreComboSize;
			}

			// For example, at level 3 that combo bonus of 100 becomes 300; drop points stay
			// unscaled.
			thisComboScore *= curLevel;
			thisTSpinScore *= curLevel;
			thisFilledScore *= curLevel;
			thisPerfectClearScore *= curLevel;

			return thisHardDropScore + thisComboScore + thisTSpinScore + thisFilledScore + thisPerfectClearScore + thisSoftDropScore;
		}

		public int CreateNextPiece(int msec)
		{
			int nextType = TetriminoType_None;
			// The delay is not clamped at zero; any value of 0 or less lets the spawn proceed.
			if (pieceWaitingTime_ > 0)
			{
				pieceWaitingTime_ -= msec;
			}

			// Returns None without changing anything while waiting or while a piece is still
			// active.
			if (pieceWaitingTime_ > 0 || null != GetCurPiece())
			{
				return nextType;
			}
			// Queued attacks are handled before the piece is placed, so the closing game-over test
			// runs against the field after that handling.
			gamePlay_.ProcessAttackQueue();
			ellapseLockDownTime_ = 0;
			ellapseFallDownTime_ = 0;
			curHoldedCount_ = 0;
			curExtendedPlacementCount_ = 0;
			curMaxPieceHeight_ = 0;
			lastRotateLevel_ = 0;

			curPiece_.face_ = FaceType_North;
			// The type is read from the bag front before Pop removes it. Popping first would skip
			// a piece.
			curPiece_.type_ = GetTetriminoInBag(0);
			curPiece_.SetPos(gamePlay_.GetPlayerSetting().GetPieceStartPositionX(curPiece_.type_), gamePlay_.GetPlayerSetting().GetPieceStartPositionY(curPiece_.type_));
			curPiece_.id_++;

			curPiece_.createTime_ = gamePlay_.GetPlayTime();
			bag_.Pop();
			gamePlay_.GetStatistics().thisPieceSoftDropCnt_ = 0;
			gamePlay_.GetStatistics().thisPieceHardDropCnt_ = 0;

			nextType = curPiece_.type_;

			// Each new piece starts with the configured follow-down delay.
			curFollowDownDelay_ = gamePlay_.GetPlayerSetting().FollowDownDelay;

			// The ghost is computed only after the piece type and start position are set.
			CalcGhostPos();

			for (int i = 0; i < gamePlay_.eventReceivers_.Count; i++)
			{
				gamePlay_.eventReceivers_[i].NewPiece(curPiece_);
			}
			// Receivers learn about the new piece before the overlap test, which may then clear
			// its type; the spawned type is returned either way.
			CheckGameOver();
			return nextType;
		}

		/// <summary>
		/// Unlike CreateNextPiece, the type comes from the caller. This skips the wait check, the
		/// attack queue and the bag, so the bag queue does not advance.
		/// </summary>
		public void CreateNextPieceforReplay(int iMinoType)//ReplayMode에서 사용
		{

			ellapseLockDownTime_ = 0;
			ellapseFallDownTime_ = 0;
			curHoldedCount_ = 0;
			curExtendedPlacementCount_ = 0;
			curMaxPieceHeight_ = 0;
			lastRotateLevel_ = 0;

			curPiece_.face_ = FaceType_North;
			curPiece_.type_ = iMinoType;
			curPiece_.SetPos(gamePlay_.GetPlayerSetting().GetPieceStartPositionX(curPiece_.type_), gamePlay_.GetPlayerSetting().GetPieceStartPositionY(curPiece_.type_));
			curPiece_.id_++;

			curPiece_.createTime_ = gamePlay_.GetPlayTime();		
			gamePlay_.GetStatistics().thisPieceSoftDropCnt_ = 0;
			gamePlay_.GetStatistics().thisPieceHardDropCnt_ = 0;

			curFollowDownDelay_ = gamePlay_.GetPlayerSetting().FollowDownDelay;

			CalcGhostPos();

			for (int i = 0; i < gamePlay_.eventReceivers_.Count; i++)
			{
				gamePlay_.eventReceivers_[i].NewPiece(curPiece_);
			}
			CheckGameOver();
		}

		public void SkipPiece()
		{
			// Once the type is cleared, GetCurPiece returns null, so the next CreateNextPiece call
			// spawns a new piece.
			curPiece_.type_ = TetriminoType_None;
		}
	}
}
