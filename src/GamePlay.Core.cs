using System.Collections.Generic;
using brimetec;

public partial class garlic
{
    /// <summary>
    /// ゲームの出来事を受け取る者（画面など）。GamePlay.eventReceivers_ に登録する
    /// </summary>
    public interface IEventReceiver
    {
        void Go();
        void OnUpdatePlayTime(int playTime);
        void ControllerBtnActivated(int btn, int cnt);
        void OnIdle(double timespan);
        void NewPiece(Piece piece);
        void EndPiece(Piece piece);
        void PieceFall(Piece piece, int fallcnt);
        void PieceSoft(Piece piece, int fallcnt);
        void PieceHard(Piece piece, int fallcnt, int cnt);
        void PieceMoveLeft(Piece piece, int cnt);
        void PieceMoveRight(Piece piece, int cnt);
        void PieceMoveFail(Piece piece, int cnt);
        void PieceRotateCW(Piece piece, int cnt);
        void PieceRotateCCW(Piece piece, int cnt);
        void PieceRotateFail(Piece piece, int cnt);
        void PieceHold(Piece piece, int cnt);
        void PieceHoldFail(Piece piece, int cnt);
        void AnimateLine(List<int> arIdx, int msec);
        void AnimateLineforAvalanche(List<int> arIdx, int msec);
        void ClearLine(int idx);
        void RemoveLine(int idx);
        void OnRecvGarbage(int cnt, int pattern);
        void SendAttack(int cnt);
    }

    /// <summary>
    /// Playfield.MoveLowBlocks が入れ替えたブロックを画面でも入れ替える
    /// </summary>
    public interface TetrisView
    {
        void SwapUIElement(int iX_A, int iY_A, int iX_B, int iY_B);
    }

    /// <summary>
    /// 成績
    /// </summary>
    public class Statistics
    {
        public int curLevel_ = 1;
        public int curScore_;
        public int blockCnt_;
        public int b2bCnt_;
        public int curComboCnt_;
        public int maxComboCnt_;
        public int tspinCnt_;
        public int[] filledCount_ = new int[4];
        public int totalFilledLines_;
        public int lastFilledLines_;
        public bool lastSpin_;
        public bool lastCheapSpin_;
        public bool perfectClear_;
        public int iMinoType;
        public int attack_;
        public int tetrisStyleAttack_;
        public int comboStyleAttack_;
        public int tspinStyleAttack_;
        public int thisPieceSoftDropCnt_;
        public int thisPieceHardDropCnt_;
        public int thisSoftDropScore_;
        public int thisHardDropScore_;
        public int thisComboScore_;
        public int thisTSpinScore_;
        public int thisFilledScore_;
        public int thisPerfectClearScore_;
        public int thisGetScore_;
    }

    public partial class GamePlay
    {
        public List<IEventReceiver> eventReceivers_ = new List<IEventReceiver>();
        public Player player_;
        public Controller controller_;
        public ReplayDataManage m_replayDataManage = new ReplayDataManage();
        public List<int> m_listReplayIndex = new List<int>();
        public long m_lLastPlayFrame_Key;
        public long m_lLastLockDown;
        public long m_lLastFallDown;
        public int playTime_;
        public double remainLoopTime_;
        public int curReadyTime_;
        public int reqReadyTime_ = 2000;

        List<AttackEntry> attackEntries_ = new List<AttackEntry>();
        PlayerSetting playerSetting_ = new PlayerSetting();
        Playfield playfield_;
        Statistics statistics_ = new Statistics();
        List<PieceData> m_listPieceData = new List<PieceData>();
        List<SpinTypeData> m_listSpinData = new List<SpinTypeData>();
        int m_iBaseScore;
        bool startGame_;
        bool gameOver_;
        int gameOverType_;
        bool pauseGame_;
        bool starDust_;

        public GamePlay()
        {
            playfield_ = new Playfield(this);
            player_ = new Player(this);
            controller_ = new Controller(this);
        }

        void ResetGame(int seed)
        {
            playfield_.Init(playerSetting_.PlayfieldWidth, playerSetting_.PlayfieldHeight);
            player_.Init(seed);
            statistics_ = new Statistics();
            attackEntries_.Clear();
            m_listPieceData.Clear();
            m_listSpinData.Clear();
            controller_.RestAllData();
            playTime_ = 0;
            remainLoopTime_ = 0;
            curReadyTime_ = 0;
            gameOver_ = false;
            gameOverType_ = 0;
            pauseGame_ = false;
            starDust_ = false;
            m_lLastPlayFrame_Key = -1;
            m_lLastLockDown = -1;
            m_lLastFallDown = -1;
        }

        /// <summary>
        /// seed で新しいゲームを始め、それを記録する
        /// </summary>
        public void StartGame(int seed, int iLockDownTime, int iEffectTime)
        {
            ResetGame(seed);
            startGame_ = true;
            m_replayDataManage.ResetAllData(ReplayDataManage.ReplayManagerMode.Mode_Record);
            m_replayDataManage.InFrame(iLockDownTime, iEffectTime);
        }

        /// <summary>
        /// 記録を読み込んで RunforReplay で再生できるようにする
        /// </summary>
        public bool StartReplay(string strReplay)
        {
            ResetGame(0);
            startGame_ = false;
            if (!m_replayDataManage.FromText(strReplay))
            {
                return false;
            }
            m_replayDataManage.PlayMode();
            return true;
        }

        public Playfield GetPlayfield()
        {
            return playfield_;
        }

        public PlayerSetting GetPlayerSetting()
        {
            return playerSetting_;
        }

        public Statistics GetStatistics()
        {
            return statistics_;
        }

        public int GetPlayTime()
        {
            return playTime_;
        }

        public void GameOver(int type)
        {
            if (!gameOver_)
            {
                gameOver_ = true;
                gameOverType_ = type;
            }
        }

        public bool IsGameOver()
        {
            return gameOver_;
        }

        public int GetGameOverType()
        {
            return gameOverType_;
        }

        public bool IsStartGame()
        {
            return startGame_;
        }

        public void PauseGame(bool bPause)
        {
            pauseGame_ = bPause;
        }

        public bool IsPauseGame()
        {
            return pauseGame_;
        }

        public void SetStarDust(bool bStarDust)
        {
            starDust_ = bStarDust;
        }

        public bool IsStarDust()
        {
            return starDust_;
        }

        public void AddFallDown(int fallcnt, bool bAuto)
        {
            m_replayDataManage.AddFallCommand(fallcnt, bAuto);
        }

        // ピースの記録
        public void AddPieceRecording(int iMinoType)
        {
            PieceData pieceData = new PieceData();
            pieceData.Initialize(m_listPieceData.Count, iMinoType);
            m_listPieceData.Add(pieceData);
            m_replayDataManage.AddNewPiece(iMinoType);
        }

        public int GetPieceCount()
        {
            return m_listPieceData.Count;
        }

        PieceData GetPieceData(int iPieceNumber)
        {
            // リプレイではピースを記録しないので、無い番号は空のデータ
            if (iPieceNumber < 0 || iPieceNumber >= m_listPieceData.Count)
            {
                return new PieceData();
            }
            return m_listPieceData[iPieceNumber];
        }

        public void SetCurrentPieceFinishScore(int iMinoType, int iFinishScore, TechType techType)
        {
            PieceData pieceData = GetPieceData(m_listPieceData.Count - 1);
            pieceData.SetPieceType(iMinoType);
            pieceData.SetFinishScore(iFinishScore);
            pieceData.SetFinishTechType(techType);
        }

        public int GetPieceSpinScore(int iPieceNumber)
        {
            return GetPieceData(iPieceNumber).GetScore_Spin();
        }

        public int GetPieceSpinCount(int iPieceNumber)
        {
            return GetPieceData(iPieceNumber).GetSpinCount();
        }

        public int GetPieceFinishScore(int iPieceNumber)
        {
            return GetPieceData(iPieceNumber).GetScore_Finish();
        }

        public void SetBaseScore(int iBaseScore)
        {
            m_iBaseScore = iBaseScore;
        }

        // スピンの記録
        public void AddSpinData(SpinRank spinRank, int iMinoType, int iLevel, int iFaceOld, int iFaceNew,
            int iStartAX, int iStartAY, int iStartBX, int iStartBY, int iEndAX, int iEndAY, int iEndBX, int iEndBY)
        {
            SpinTypeData spinData = new SpinTypeData(this, iMinoType, m_listPieceData.Count - 1);
            spinData.Initialize(iStartAX, iStartAY, iStartBX, iStartBY, iEndAX, iEndAY, iEndBX, iEndBY);
            spinData.InitializeSpinRank(spinRank, iLevel, iFaceOld, iFaceNew);
            m_listSpinData.Add(spinData);
            GetPieceData(m_listPieceData.Count - 1).AddSpinCount(spinData.GetScore());
        }

        public int GetCountSpinData()
        {
            return m_listSpinData.Count;
        }

        public SpinTypeData GetLastSpinData()
        {
            return m_listSpinData[m_listSpinData.Count - 1];
        }
    }
}
