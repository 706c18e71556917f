/*
 * Drives one player's game in fixed steps of 15 time units, either live or from a replay. Run adds
 * up elapsed time, reads the controller, records each active button into m_replayDataManage and
 * passes it to player_, then moves the piece, runs the playfield and spawns new pieces.
 * RunforReplay follows the same path but takes button states, lock-downs, fall-downs and piece
 * types from the recording for the current frame. CheckKeyState, IsLockDown and CheckFallDown each
 * remember the last frame they handled and share m_listReplayIndex as a scratch list. Incoming
 * garbage is queued by OnRecvAttack and turned into whole lines by ProcessAttackQueue.
 */
using System;
using System.Threading;
using brimetec;


public partial class garlic
{
    /// <summary>
    /// Spin grades run from E = 0 up to S_P = 10, with Rank_None = -1. GetScore maps each grade to
    /// the SpinRank_Score member of the same name, so the two enums must change together.
    /// </summary>
    public enum SpinRank
    {
        Rank_None = -1,
        Rank_E,
        Rank_D,
        Rank_C,
        Rank_B,
        Rank_A_M,
        Rank_A,
        Rank_A_P,
        Rank_S_M,
        Rank_S,
        Rank_S_P,
    }
    /// <summary>
    /// Points awarded per spin grade; Rank_None is worth 0, which matches GetScore's default.
    /// </summary>
    public enum SpinRank_Score
    {
        Rank_None = 0,
        Rank_E = 50,
        Rank_D = 100,
        Rank_C = 200,
        Rank_B = 400,
        Rank_A_M = 600,
        Rank_A = 800,
        Rank_A_P = 1000,
        Rank_S_M = 1400,
        Rank_S = 1600,
        Rank_S_P = 1800,
    }
    public enum FlagMessageCompType
    {
        Comp_Equal,
        Comp_Under,
        Comp_Over,
        Comp_Not,
        Comp_FromTo
    }
    
    public enum FlagMessageTypeData
    {
        Comp_Finish,
        Comp_WaySpinCount,
        Comp_WaySpinScore,
        Comp_MinoType,
        Comp_MinoTime,
        Comp_Random

    }

    /// <summary>
    /// T_Spin0 through T_Tetris take the values 0 to 9 in order. T_None is -1, and PieceData uses
    /// it for a piece whose finish has not been set.
    /// </summary>
    public enum TechType
    {
        T_Spin0,
        T_SpinMini,
        T_SpinMini2,
        T_Spin1,
        T_Spin2,
        T_Spin3,
        T_Single,
        T_Double,
        T_Triple,
        T_Tetris,
        T_None = -1,
    }

    public partial class GamePlay
    {
        public enum PieceState
        {
            CalledNewPiece = 0,
            CalledEndPiece
        }

        /// <summary>
        /// Scoring record for one piece: the number of spin effects and their summed points, the
        /// finish bonus, and the finish technique.
        /// </summary>
        public class PieceData
        {
            protected int m_iPieceNumber;    /// 피스번호 
            protected int m_iSpinCount;          /// 스핀연출이 몇번이나 발생하였는가? 
            protected int m_iPieceScore_Spin;    /// 스핀연출의 총점수는 얼마인가?? 
            protected int m_iPieceScore_Finish;  /// Finish보너스로 추가된 보너스는 얼마인가??

            protected int m_iPieceType;      /// 피스타입 

            protected TechType m_techTypeFinish; /// 이번 피스 막을때 FinishType은 무엇이었나??

            public PieceData()
            {
                m_iPieceNumber = 0;
                m_iSpinCount = 0;
                m_iPieceScore_Spin = 0;
                m_iPieceScore_Finish = 0;

                m_techTypeFinish = TechType.T_None;
            }

            public void Initialize(int iPieceNumber, int iPieceType)
            {
                m_iPieceNumber = iPieceNumber;
                m_iPieceType = iPieceType;
            }

            public void SetFinishTechType(TechType techType)
            {
                m_techTypeFinish = techType;
            }

            public TechType GetFinishTechType()
            {
                return m_techTypeFinish;
            }


            public int GetPieceType()
            {
                return m_iPieceType;
            }

            public void SetPieceType(int iPieceType)
            {
                m_iPieceType = iPieceType;
            }

            public bool IsMatch(int iPieceNumber)
            {
                if (m_iPieceNumber == iPieceNumber)
                {
                    return true;
                }
                return false;
            }


            public int GetPieceNumber()
            {
                return m_iPieceNumber;
            }

            public int GetSpinCount()
            {
                return m_iSpinCount;
            }

            public int GetScore_Spin()
            {
                return m_iPieceScore_Spin;
            }

            public int GetScore_Finish()
            {
                return m_iPieceScore_Finish;
            }

            /// <summary>
            /// Spin points plus finish bonus; for example, spins of 400 and 800 with a finish of
            /// 200 give 1400.
            /// </summary>
            public int GetTotalScore()
            {
                return m_iPieceScore_Finish + m_iPieceScore_Spin;
            }

            /// <summary>
            /// Each call counts one spin and adds its points, so the count and the sum always move
            /// together.
            /// </summary>
            public void AddSpinCount(int iSpinScore)
            {
                m_iPieceScore_Spin += iSpinScore;
                m_iSpinCount += 1;
            }

            /// <summary>
            /// Overwrites rather than adds, so only the last finish bonus set for the piece counts.
            /// </summary>
            public void SetFinishScore(int iFinishScore)
            {
                m_iPieceScore_Finish = iFinishScore;
            }

        }

        /// <summary>
        /// One spin pattern for a mino type: start and end points of two reference cells, the
        /// facing before and after, the rank, and a countdown for its effect. m_Owner gives access
        /// to the playfield for line counting.
        /// </summary>
        public class SpinTypeData
        {
            protected GamePlay m_Owner;

            protected int m_spinMino;      /// 스핀 마이노
            protected int m_iMinoNo;

            protected SpinRank m_SpinRank;      /// 연출 레벨

            protected Position m_iStartPositionA;    /// 마이노 초기의 점
            protected Position m_iStartPositionB;
            protected Position m_iEndPositionA;      /// 마이노가 도착한 점
            protected Position m_iEndPositionB;

            protected int m_iEffectCount;        /// 연출시간

            protected string m_strEffectName;      /// 연출의 명칭
            protected string m_strAnimationName;      /// 이펙트 애니메이션의 명칭

            protected int m_iIndexofEffect;
            protected int m_iFaceOld;
            protected int m_iFaceNew;


            public SpinTypeData(GamePlay owner, int iMinoType, int iMinoNo)
            {
                m_Owner = owner;
                m_spinMino = iMinoType;
                m_iMinoNo = iMinoNo;

                // The effect runs for 100 calls of GetEffectCountDown.
                m_iEffectCount = 100;
            }


            /// <summary>
            /// Sets the two start points and two end points and rewinds the effect index; the rank
            /// and facings come separately from InitializeSpinRank.
            /// </summary>
            public void Initialize(int iStartAX, int iStartAY, int iStartBX, int iStartBY, int iEndAX, int iEndAY, int iEndBX, int iEndBY)
            {
                m_iStartPositionA = new Position(iStartAX, iStartAY);
                m_iStartPositionB = new Position(iStartBX, iStartBY);
                m_iEndPositionA = new Position(iEndAX, iEndAY);
                m_iEndPositionB = new Position(iEndBX, iEndBY);

                m_iIndexofEffect = 0;
            }

            /// <summary>
            /// Stores the rank and the facings before and after the rotation, and returns the rank
            /// unchanged.
            /// </summary>
            public SpinRank InitializeSpinRank(SpinRank spinRank, int iLevel, int ifaceOld, int ifaceNew)
            {
                m_SpinRank = spinRank;
                m_iFaceOld = ifaceOld;
                m_iFaceNew = ifaceNew;

                return m_SpinRank;
            }


            public int GetMinoNo()
            {
                return m_iMinoNo;
            }




            /// <summary>
            /// A spin matches on mino type, resulting facing and end point A only; the start points
            /// and end point B are not compared.
            /// </summary>
            public bool IsMatach(int iMinoType, int iFace, int iX, int iY)
            {

                if (iMinoType != m_spinMino)
                {
                    return false;
                }

                if (iFace != m_iFaceNew)
                {
                    return false;
                }

                if (iX != m_iEndPositionA.x)
                {
                    return false;
                }
                if (iY != m_iEndPositionA.y)
                {
                    return false;
                }

                return true;
            }

            public string GetEffectName()
            {
                return m_strEffectName;
            }




            public string GetAnimationName()
            {
                return m_strAnimationName;
            }




            public SpinRank GetSpinRank()
            {
                return m_SpinRank;
            }





            /// <summary>
            /// Integer mean of the four stored points, truncated; x values 3, 4, 5 and 5 sum to 17
            /// and give 4.
            /// </summary>
            public int GetCenterPositionX()
            {
                return (m_iStartPositionA.x + m_iStartPositionB.x + m_iEndPositionA.x + m_iEndPositionB.x) / 4;
            }

            public int GetCenterPositionY()
            {
                return (m_iStartPositionA.y + m_iStartPositionB.y + m_iEndPositionA.y + m_iEndPositionB.y) / 4;
            }


            public int GetEffectIndex()
            {
                return m_iIndexofEffect;
            }




            /// <summary>
            /// True only when the new facing is one clockwise step from the old one in the order
            /// North, East, South, West, North. A counterclockwise step, an unchanged facing or a
            /// half turn all give false.
            /// </summary>
            public bool IsRightRotate()
            {
                bool bRight = false;

                if (m_iFaceOld == FaceType_North)
                {
                    if (m_iFaceNew == FaceType_East) { bRight = true; }
                    if (m_iFaceNew == FaceType_West) { bRight = false; }

                }

                if (m_iFaceOld == FaceType_East)
                {
                    if (m_iFaceNew == FaceType_South) { bRight = true; }
                    if (m_iFaceNew == FaceType_North) { bRight = false; }

                }

                if (m_iFaceOld == FaceType_South)
                {
                    if (m_iFaceNew == FaceType_West) { bRight = true; }
                    if (m_iFaceNew == FaceType_East) { bRight = false; }
                }

                if (m_iFaceOld == FaceType_West)
                {
                    if (m_iFaceNew == FaceType_North) { bRight = true; }
                    if (m_iFaceNew == FaceType_South) { bRight = false; }
                }

                return bRight;
            }

            /// <summary>
            /// Decrements before returning, so the first call gives 99 and the value stays at 0
            /// once reached; a caller can poll it each frame until it hits 0.
            /// </summary>
            public int GetEffectCountDown()
            {
                m_iEffectCount--;
                if (m_iEffectCount < 0) m_iEffectCount = 0;

                return m_iEffectCount;
            }

            /// <summary>
            /// Looks up the points for the stored rank in SpinRank_Score; for example, Rank_A gives
            /// 800, while Rank_None or any value not listed gives 0.
            /// </summary>
            public int GetScore()
            {
                int iScore = 0;

                switch (m_SpinRank)
                {
                    case SpinRank.Rank_S_P: iScore = (int)SpinRank_Score.Rank_S_P; break;
                    case SpinRank.Rank_S: iScore = (int)SpinRank_Score.Rank_S; break;
                    case SpinRank.Rank_S_M: iScore = (int)SpinRank_Score.Rank_S_M; break;
                    case SpinRank.Rank_A_P: iScore = (int)SpinRank_Score.Rank_A_P; break;
                    case SpinRank.Rank_A: iScore = (int)SpinRank_Score.Rank_A; break;
                    case SpinRank.Rank_A_M: iScore = (int)SpinRank_Score.Rank_A_M; break;
                    case SpinRank.Rank_B: iScore = (int)SpinRank_Score.Rank_B; break;
                    case SpinRank.Rank_C: iScore = (int)SpinRank_Score.Rank_C; break;
                    case SpinRank.Rank_D: iScore = (int)SpinRank_Score.Rank_D; break;
                    case SpinRank.Rank_E: iScore = (int)SpinRank_Score.Rank_E; break;

                    default:
                        break;
                }

                return iScore;
            }

            /// <summary>
            /// Counts full rows (rows with no empty cell), scanning from row 20 to the bottom of
            /// the playfield; rows 0 to 19 are never counted.
            /// </summary>
            public int GetRemoveLineCount()
            {
                int i, j;
                int iCnt = 0;
                for (i = 20; i < m_Owner.GetPlayfield().GetHeight(); i++)
                {
                    bool bFullLine = true;
                    for (j = 0; j < m_Owner.GetPlayfield().GetWidth(); j++)
                    {
                        if (m_Owner.GetPlayfield().GetGrid(j, i).empty_)
                        {
                            bFullLine = false;
                            break;
                        }
                    }

                    if (bFullLine)
                    {
                        iCnt++;
                    }
                }

                return iCnt;

            }
        }

        /// <summary>
        /// One queued garbage attack: the sender id, the amount, and the pattern later passed to
        /// MakePatternLine.
        /// </summary>
        struct AttackEntry
        {
            public int fromId_;
            public int cnt_;
            public int pattern_;
        }


        /// <summary>
        /// Replays the recorded key commands for the current frame into controller_ and returns
        /// them as a bitmask of ControllerFlag_ values. Returns 0 if this frame was already
        /// handled. Returns -2, which RunforReplay treats as a stop, when any button is active
        /// after controller_.Run(1).
        /// </summary>
        public int CheckKeyState()
        {
            if (m_lLastPlayFrame_Key == m_replayDataManage.GetFrame())
            {
                return 0;
            }
            controller_.Run(1);

            //컨트롤러가 어떤 키라도 입력받으면 중지한다.
            for (int i = 0; i < (int)ControllerBtnTypeNo.ControllerBtnTypeNo_MAX; i++)
            {
                if (controller_.IsBtnActivated(i))
                {
                    return -2;
                }
            }
            

            int iResultValue = 0;

            int iGetindex;
            // Fetches record indices starting at the last handled frame; only records whose frame
            // equals the current frame are applied below.
            m_replayDataManage.GetReplayIndexListArea(m_lLastPlayFrame_Key, ref m_listReplayIndex);

            controller_.RestAllData();
            for (int i = 0; i < m_listReplayIndex.Count; i++)
            {
                bool bMacthFrame = false;
                // An exception while reading one record drops only that record, and the loop goes
                // on with the next index.
                try
                {
                    iGetindex = m_listReplayIndex[i];

                    switch (m_replayDataManage.GetReplayDataFromIndex(iGetindex).GetCommand())
                    {
                        case ReplayDataManage.ReplayData.CommandType.Command_Left:
                            if (m_replayDataManage.GetReplayDataFromIndex(iGetindex).GetFrame() == m_replayDataManage.GetFrame())
                            {
                                controller_.SetButtonStateFromText((int)(ControllerBtnTypeNo.ControllerBtnTypeNo_LEFT), m_replayDataManage.GetReplayDataFromIndex(iGetindex).GetInfoText());
                                iResultValue = (iResultValue | ControllerFlag_LEFT);
                                bMacthFrame = true;		//프레임번호가 맞았다.
                            }
                            break;
                        case ReplayDataManage.ReplayData.CommandType.Command_Right:
                            if (m_replayDataManage.GetReplayDataFromIndex(iGetindex).GetFrame() == m_replayDataManage.GetFrame())
                            {
                                controller_.SetButtonStateFromText((int)(ControllerBtnTypeNo.ControllerBtnTypeNo_RIGHT), m_replayDataManage.GetReplayDataFromIndex(iGetindex).GetInfoText());
                                iResultValue = (iResultValue | ControllerFlag_RIGHT);
                                bMacthFrame = true;		//프레임번호가 맞았다.
                            }
                            break;
                        case ReplayDataManage.ReplayData.CommandType.Command_Soft:
                            if (m_replayDataManage.GetReplayDataFromIndex(iGetindex).GetFrame() == m_replayDataManage.GetFrame())
                            {
                                controller_.SetButtonStateFromText((int)(ControllerBtnTypeNo.ControllerBtnTypeNo_SOFT), m_replayDataManage.GetReplayDataFromIndex(iGetindex).GetInfoText());
                                iResultValue = (iResultValue | ControllerFlag_SOFT);
                                bMacthFrame = true;		//프레임번호가 맞았다.
                            }
                            break;
                        case ReplayDataManage.ReplayData.CommandType.Command_Hard:
                            if (m_replayDataManage.GetReplayDataFromIndex(iGetindex).GetFrame() == m_replayDataManage.GetFrame())
                            {
                                controller_.SetButtonStateFromText((int)(ControllerBtnTypeNo.ControllerBtnTypeNo_HARD), m_replayDataManage.GetReplayDataFromIndex(iGetindex).GetInfoText());
                                iResultValue = (iResultValue | ControllerFlag_HARD);
                                bMacthFrame = true;		//프레임번호가 맞았다.
                            }
                            break;

                        case ReplayDataManage.ReplayData.CommandType.Command_Hold:
                            if (m_replayDataManage.GetReplayDataFromIndex(iGetindex).GetFrame() == m_replayDataManage.GetFrame())
                            {
                                controller_.SetButtonStateFromText((int)(ControllerBtnTypeNo.ControllerBtnTypeNo_HOLD), m_replayDataManage.GetReplayDataFromIndex(iGetindex).GetInfoText());
                                iResultValue = (iResultValue | ControllerFlag_HOLD);
                                bMacthFrame = true;		//프레임번호가 맞았다.
                            }
                            break;

                        case ReplayDataManage.ReplayData.CommandType.Command_CW:
                            if (m_replayDataManage.GetReplayDataFromIndex(iGetindex).GetFrame() == m_replayDataManage.GetFrame())
                            {
                                controller_.SetButtonStateFromText((int)(ControllerBtnTypeNo.ControllerBtnTypeNo_CW), m_replayDataManage.GetReplayDataFromIndex(iGetindex).GetInfoText());
                                iResultValue = (iResultValue | ControllerFlag_CW);
                                bMacthFrame = true;		//프레임번호가 맞았다.
                            }
                            break;

                        case ReplayDataManage.ReplayData.CommandType.Command_CCW:
                            if (m_replayDataManage.GetReplayDataFromIndex(iGetindex).GetFrame() == m_replayDataManage.GetFrame())
                            {
                                controller_.SetButtonStateFromText((int)(ControllerBtnTypeNo.ControllerBtnTypeNo_CCW), m_replayDataManage.GetReplayDataFromIndex(iGetindex).GetInfoText());
                                iResultValue = (iResultValue | ControllerFlag_CCW);
                                bMacthFrame = true;		//프레임번호가 맞았다.
                            }
                            break;
                    }
                }
                catch (Exception e) { }
            }

            // Marks this frame as handled, so a second call in the same frame returns 0 without
            // touching the controller.
            m_lLastPlayFrame_Key = m_replayDataManage.GetFrame();
            return iResultValue;
        }

        // 리턴값은 lockdown 한 Index값을 넘긴다.
        public int IsLockDown()
        {
           
            // Returns -1 when no EndPiece record matches the current frame. The frame is marked
            // handled whether or not one is found, so each frame is searched at most once.
            int iGetindex;

            if (m_lLastLockDown == m_replayDataManage.GetFrame())
            {
                return -1;
            }

            m_replayDataManage.GetReplayIndexListArea(m_lLastLockDown, ref m_listReplayIndex);

            for (int i = 0; i < m_listReplayIndex.Count; i++)
            {
                try
                {

                    iGetindex = m_listReplayIndex[i];
                    if (m_replayDataManage.GetReplayDataFromIndex(iGetindex).GetCommand() == ReplayDataManage.ReplayData.CommandType.Command_EndPiece)
                    {
                        if (m_replayDataManage.GetReplayDataFromIndex(iGetindex).GetFrame() == m_replayDataManage.GetFrame())
                        {
                            m_lLastLockDown = m_replayDataManage.GetFrame();
                            return (iGetindex);
                        }
                    }

                }
                catch (Exception e) { }

            }

            m_lLastLockDown = m_replayDataManage.GetFrame();
            return (-1);
        }

        /// <summary>
        /// Applies a recorded FallDown for the current frame to player_, with its stored fall count
        /// and flag, and returns true. Like IsLockDown, it searches each frame once and returns
        /// false otherwise.
        /// </summary>
        public bool CheckFallDown()
        {
            int iGetindex;

            if (m_lLastFallDown == m_replayDataManage.GetFrame())
            {
                return false;
            }

            m_replayDataManage.GetReplayIndexListArea(m_lLastFallDown, ref m_listReplayIndex);

            for (int i = 0; i < m_listReplayIndex.Count; i++)
            {
                try
                {
                    iGetindex = m_listReplayIndex[i];
                    if (m_replayDataManage.GetReplayDataFromIndex(iGetindex).GetCommand() == ReplayDataManage.ReplayData.CommandType.Command_FallDown)
                    {
                        if (m_replayDataManage.GetReplayDataFromIndex(iGetindex).GetFrame() == m_replayDataManage.GetFrame())
                        {
                            player_.OnFallDown(m_replayDataManage.GetReplayDataFromIndex(iGetindex).GetFallCount(), m_replayDataManage.GetReplayDataFromIndex(iGetindex).GetFallFlag());
                            m_lLastFallDown = m_replayDataManage.GetFrame();
                            return (true);
                        }
                    }

                }
                catch (Exception e) { }

            }
            m_lLastFallDown = m_replayDataManage.GetFrame();
            return false;
        }

        /// <summary>
        /// Passes the finished piece's spin and score figures to the replay data only while
        /// recording; otherwise the call does nothing.
        /// </summary>
        public void AddEndPiece(int iMinoType, bool bSpin, bool bCheapSpin, int iSpinScore, int iSpinCount,int iFinishScore,int iStarDustCount,int iStarDustScore)
        {
            if (m_replayDataManage.IsRecording())
            {
                //end piece 가 되는시점의 스핀체크여부에 관계있음
                m_replayDataManage.AddEndPiece(iMinoType, bSpin, bCheapSpin, iSpinScore,iSpinCount,iFinishScore, iStarDustCount, iStarDustScore);
            }
        }
        public bool IsRecording()
        {
            return (m_replayDataManage.IsRecording());
        }


        /// <summary>
        /// Piece type stored in the replay at its current position; RunforReplay treats a negative
        /// value as no piece to spawn.
        /// </summary>
        public int GetMinoType()
        {
            return (m_replayDataManage.GetPiece());
        }

        /// <summary>
        /// Returns false only when live input interrupts playback (CheckKeyState gives -2).
        /// Otherwise it returns true, including when the replay has run out of frames.
        /// </summary>
        public bool RunforReplay(double timespan)
        {
           
            if (!IsStarDust())
            {
                Thread.Sleep(1);
            }

            int iEffectTime = m_replayDataManage.GetEffectTime();

 
            // 리플레이 파일 실행이 완료 되었는지 체크
            if (m_replayDataManage.IsInFrame() == false)
            {
                return true;
            }

            // Run と同じく、経過時間の分だけフレームを進める
            int REQ_SEC_PER_LOOP = 15;
            // Same fixed step as Run: with 5 left over and a timespan of 40, the total of 45 runs
            // three steps and leaves 0.
            remainLoopTime_ += timespan;

            // The loop also stops once the replay is past its last frame or is no longer playing.
            while (remainLoopTime_ >= REQ_SEC_PER_LOOP && m_replayDataManage.IsOutFrame() == false && m_replayDataManage.IsPlay())
            {
                // The step's time is subtracted before the pause check, so a paused step is
                // dropped rather than kept for later.
                remainLoopTime_ -= REQ_SEC_PER_LOOP;
                if (IsPauseGame()) break;
                



                // 일시정지 상태가 아닐 때만 동작담당
                bool isHolding = false;

                // Unlike Run, Go is sent on every step, and playTime_ is reported without being
                // advanced.
                for (int i = 0; i < eventReceivers_.Count; i++)
                {
                    eventReceivers_[i].Go();
                }
                for (int i = 0; i < eventReceivers_.Count; i++)
                {
                    eventReceivers_[i].OnUpdatePlayTime(playTime_);
                }

                // The returned bitmask is only tested for -2; the dispatch below reads the button
                // states that CheckKeyState wrote into controller_.
                int replayCommand = CheckKeyState();
                if (replayCommand == -2)
                {
                    return (false);
                }
                if (controller_.IsBtnActivated((int)ControllerBtnTypeNo.ControllerBtnTypeNo_SOFT))
                {
                    player_.OnKeySoft(controller_.GetBtnActivatedCnt((int)ControllerBtnTypeNo.ControllerBtnTypeNo_SOFT));
                }

                if (controller_.IsBtnActivated((int)ControllerBtnTypeNo.ControllerBtnTypeNo_HARD))
                {
                    player_.OnKeyHard(controller_.GetBtnActivatedCnt((int)ControllerBtnTypeNo.ControllerBtnTypeNo_HARD));
                }



                if (controller_.IsBtnActivated((int)ControllerBtnTypeNo.ControllerBtnTypeNo_HOLD))
                {
                    // Replay uses PlayKeyHold and keeps its result; a true result stops a new
                    // piece from being spawned later in this step.
                    isHolding = player_.PlayKeyHold(0);
                }


                if (controller_.IsBtnActivated((int)ControllerBtnTypeNo.ControllerBtnTypeNo_LEFT))
                {
                    player_.OnKeyLeft(controller_.GetBtnActivatedCnt((int)ControllerBtnTypeNo.ControllerBtnTypeNo_LEFT));
                }
                if (controller_.IsBtnActivated((int)ControllerBtnTypeNo.ControllerBtnTypeNo_RIGHT))
                {
                    player_.OnKeyRight(controller_.GetBtnActivatedCnt((int)ControllerBtnTypeNo.ControllerBtnTypeNo_RIGHT));
                }
                if (controller_.IsBtnActivated((int)ControllerBtnTypeNo.ControllerBtnTypeNo_CW))
                {
                    player_.OnKeyCW(controller_.GetBtnActivatedCnt((int)ControllerBtnTypeNo.ControllerBtnTypeNo_CW));
                }
                if (controller_.IsBtnActivated((int)ControllerBtnTypeNo.ControllerBtnTypeNo_CCW))
                {
                    player_.OnKeyCCW(controller_.GetBtnActivatedCnt((int)ControllerBtnTypeNo.ControllerBtnTypeNo_CCW));
                }

                // PressKey   뒤에서 블럭이 생성되었으므로 호출 

                if (player_.HasPiece())
                {

                    // Lock-down comes from the recorded EndPiece for this frame instead of a live
                    // timer; a recorded fall is applied only when there is no lock-down.
                    if (IsLockDown() >= 0)
                    {
                        player_.CallLockDown();
                    }
                    else
                    {
                        CheckFallDown();
                    }
                }

                GetPlayfield().Run(iEffectTime);

                // 여기서 다음 Mino 를 생성한다.
                if (!isHolding && !player_.HasPiece() && !GetPlayfield().IsBusy())
                {

                    // The piece type comes from the recording instead of player_'s own generator,
                    // so the replay spawns the same sequence as the recorded game.
                    int iMinoType = GetMinoType();
                    if (iMinoType >= 0)
                    {
                        player_.CreateNextPieceforReplay(iMinoType);
                        iMinoType = TetriminoType_None;


                    }

                }


                // Each step passes the full timespan to OnIdle, not the 15-unit step; Run does the
                // same.
                for (int i = 0; i < eventReceivers_.Count; i++)
                {
                    eventReceivers_[i].OnIdle(timespan);
                }

                // Advances the replay frame counter. The once-per-frame checks in CheckKeyState,
                // IsLockDown and CheckFallDown rely on it moving once per step.
                m_replayDataManage.CallFrameCount();
            }

            return true;
        }
        /// <summary>
        /// Live step loop with the same fixed 15-unit steps as RunforReplay. Input comes from the
        /// controller and is recorded, the piece moves through MovePiece with iLockDownTime, and
        /// new pieces come from player_ and are recorded too.
        /// </summary>
        public void Run(double timespan, int iLockDownTime, int iEffectTime)
        {
            if (!IsStarDust())
            {
                Thread.Sleep(1);
            }

            int REQ_SEC_PER_LOOP = 15;
            remainLoopTime_ += timespan;



            while (remainLoopTime_ >= REQ_SEC_PER_LOOP)
            {
                remainLoopTime_ -= REQ_SEC_PER_LOOP;

                if (IsPauseGame())
                {
                    break;
                }


                // 일시정지 상태가 아닐 때만 동작담당
                {
                    {
                        // 게임이 끝났는지, 아니면 처음 시작상태인지 
                        if (IsStartGame() && !IsGameOver())
                        {
                            // Ready countdown: with reqReadyTime_ at 45, the first two steps reach
                            // 15 and 30 and skip ahead. The third reaches 45, sends Go and carries
                            // on playing in the same step.
                            if (curReadyTime_ < reqReadyTime_)
                            {
                                curReadyTime_ += REQ_SEC_PER_LOOP;
                                if (curReadyTime_ < reqReadyTime_)
                                {
                                    // continue skips the rest of the step, including OnIdle and
                                    // CallFrameCount, so replay frames only start counting once
                                    // play begins.
                                    continue;
                                }
                                else
                                {

                                    for (int i = 0; i < eventReceivers_.Count; i++)
                                    {
                                        eventReceivers_[i].Go();
                                    }
                                }

                            }

                            // playTime_ advances only in play steps, after the ready countdown has
                            // finished.
                            playTime_ += REQ_SEC_PER_LOOP;
                            for (int i = 0; i < eventReceivers_.Count; i++)
                            {
                                eventReceivers_[i].OnUpdatePlayTime(playTime_);
                            }

                            controller_.Run(REQ_SEC_PER_LOOP);

                            // Each active button is recorded with its state text before it is
                            // applied to player_; RunforReplay later restores these through
                            // SetButtonStateFromText.
                            if (controller_.IsBtnActivated((int)ControllerBtnTypeNo.ControllerBtnTypeNo_SOFT))
                            {
                                m_replayDataManage.AddKeyCommand(ReplayDataManage.ReplayData.CommandType.Command_Soft, controller_.GetButtonStateText((int)ControllerBtnTypeNo.ControllerBtnTypeNo_SOFT));
                                player_.OnKeySoft(controller_.GetBtnActivatedCnt((int)ControllerBtnTypeNo.ControllerBtnTypeNo_SOFT));
                            }

                            if (controller_.IsBtnActivated((int)ControllerBtnTypeNo.ControllerBtnTypeNo_HARD))
                            {
                                m_replayDataManage.AddKeyCommand(ReplayDataManage.ReplayData.CommandType.Command_Hard, controller_.GetButtonStateText((int)ControllerBtnTypeNo.ControllerBtnTypeNo_HARD));
                                player_.OnKeyHard(controller_.GetBtnActivatedCnt((int)ControllerBtnTypeNo.ControllerBtnTypeNo_HARD));
                            }

                            if (controller_.IsBtnActivated((int)ControllerBtnTypeNo.ControllerBtnTypeNo_HOLD))
                            {
                                m_replayDataManage.AddKeyCommand(ReplayDataManage.ReplayData.CommandType.Command_Hold, controller_.GetButtonStateText((int)ControllerBtnTypeNo.ControllerBtnTypeNo_HOLD));
                                player_.OnKeyHold(controller_.GetBtnActivatedCnt((int)ControllerBtnTypeNo.ControllerBtnTypeNo_HOLD));
                            }

                            if (controller_.IsBtnActivated((int)ControllerBtnTypeNo.ControllerBtnTypeNo_LEFT))
                            {
                                m_replayDataManage.AddKeyCommand(ReplayDataManage.ReplayData.CommandType.Command_Left, controller_.GetButtonStateText((int)ControllerBtnTypeNo.ControllerBtnTypeNo_LEFT));
                                player_.OnKeyLeft(controller_.GetBtnActivatedCnt((int)ControllerBtnTypeNo.ControllerBtnTypeNo_LEFT));
                            }

                            if (controller_.IsBtnActivated((int)ControllerBtnTypeNo.ControllerBtnTypeNo_RIGHT))
                            {
                                m_replayDataManage.AddKeyCommand(ReplayDataManage.ReplayData.CommandType.Command_Right, controller_.GetButtonStateText((int)ControllerBtnTypeNo.ControllerBtnTypeNo_RIGHT));
                                player_.OnKeyRight(controller_.GetBtnActivatedCnt((int)ControllerBtnTypeNo.ControllerBtnTypeNo_RIGHT));
                            }

                            if (controller_.IsBtnActivated((int)ControllerBtnTypeNo.ControllerBtnTypeNo_CW))
                            {
                                m_replayDataManage.AddKeyCommand(ReplayDataManage.ReplayData.CommandType.Command_CW, controller_.GetButtonStateText((int)ControllerBtnTypeNo.ControllerBtnTypeNo_CW));
                                player_.OnKeyCW(controller_.GetBtnActivatedCnt((int)ControllerBtnTypeNo.ControllerBtnTypeNo_CW));
                            }

                            if (controller_.IsBtnActivated((int)ControllerBtnTypeNo.ControllerBtnTypeNo_CCW))
                            {
                                m_replayDataManage.AddKeyCommand(ReplayDataManage.ReplayData.CommandType.Command_CCW, controller_.GetButtonStateText((int)ControllerBtnTypeNo.ControllerBtnTypeNo_CCW));
                                player_.OnKeyCCW(controller_.GetBtnActivatedCnt((int)ControllerBtnTypeNo.ControllerBtnTypeNo_CCW));
                            }

                            // Every active button index, including ones not handled above, is
                            // reported to each receiver with its activation count.
                            for (int i = 0; i < (int)ControllerBtnTypeNo.ControllerBtnTypeNo_MAX; i++)
                            {
                                if (controller_.IsBtnActivated(i))
                                {
                                    for (int j = 0; j < eventReceivers_.Count; j++)
                                    {
                                        eventReceivers_[j].ControllerBtnActivated(i, controller_.GetBtnActivatedCnt(i));
                                    }

                                }
                            }


                        }


                    }
                    // 뒤에서 블럭이 생성되었으므로 호출
                    if (IsStartGame() && !IsGameOver() && player_.HasPiece())
                    {
                        player_.MovePiece(iLockDownTime);
                    }

					// && binds tighter than ||, so the playfield runs during play, and also in the
					// star-dust state even before start or after game over.
					if( IsStartGame() && !IsGameOver() || IsStarDust() ) {
						GetPlayfield().Run( iEffectTime );
					}

                    // 여기서 다음 Mino 를 생성한다.
                    if (IsStartGame() && !IsGameOver() && !player_.HasPiece() && !GetPlayfield().IsBusy())
                    {

                        // Only pieces with a non-negative type are added to the recording, which
                        // gives RunforReplay its GetMinoType sequence.
                        int iMinoType = player_.CreateNextPiece(iLockDownTime);
                        if (iMinoType >= 0)
                        {
                            AddPieceRecording(iMinoType);
                        }

                    }




                }
                for (int i = 0; i < eventReceivers_.Count; i++)
                {
                    eventReceivers_[i].OnIdle(timespan);
                }

                m_replayDataManage.CallFrameCount();

                // ゲームオーバーになったフレームまでで記録を閉じる
                if (IsGameOver() && IsRecording())
                {
                    // This runs after CallFrameCount, so the step that ended the game is itself
                    // part of the recording.
                    m_replayDataManage.OutFrame();
                    m_replayDataManage.ModeIdle();
                }
            }

        }



        /// <summary>
        /// Takes cnt off queued entries from first to last and returns what is left. With entries
        /// of 3 and 5, cnt 4 removes the first entry and leaves the second at 4, returning 0; cnt
        /// 10 removes both and returns 2.
        /// </summary>
        public int ReduceAttack(int cnt)
        {
            for (int i = 0; i < attackEntries_.Count; i++)
            {
                AttackEntry item = attackEntries_[i];

                if (cnt >= item.cnt_)
                {
                    cnt -= item.cnt_;
                    // i-- reads the same index again after the removal, so the next entry is not
                    // skipped.
                    attackEntries_.RemoveAt(i--);
                }
                else
                {
                    item.cnt_ -= cnt;
                    attackEntries_[i] = item;
                    // Once cnt is 0, later entries are left unchanged, since entries added by
                    // OnRecvAttack are always above 0.
                    cnt = 0;
                }
            }
            return cnt;
        }

        public void OnRecvAttack(int fromId, int cnt, int pattern)
        {
            // Zero or negative counts are ignored, so every queued entry has cnt_ above 0.
            if (cnt > 0)
            {
                AttackEntry attackEntry = new AttackEntry();
                attackEntry.fromId_ = fromId;
                attackEntry.cnt_ = cnt;
                attackEntry.pattern_ = pattern;

                attackEntries_.Add(attackEntry);
            }
        }

        /// <summary>
        /// The margin is the playfield's current minimum block Y minus the lines being added; with
        /// a minimum of 2 and cnt 3 it is -1, which ends the game by top-out.
        /// </summary>
        public void InsertLine(int cnt, int pattern)
        {
            int GAME_LOSE_MARGIN = GetPlayfield().GetCurMinBlockY() - cnt;
            // GameOver is called, but the lines are still inserted and receivers are still
            // notified.
            if (GAME_LOSE_MARGIN < 0) GameOver(GameOver_TopOut);

            int[] lineData = GetPlayerSetting().MakePatternLine(cnt, pattern);
            GetPlayfield().InsertLine(cnt, lineData, false);

            for (int i = 0; i < eventReceivers_.Count; i++)
            {
                eventReceivers_[i].OnRecvGarbage(cnt, pattern);
            }
        }

        /// <summary>
        /// Turns queued counts into whole lines by dividing by the playfield width, carrying the
        /// remainder from entry to entry. With width 10 and entries of 7 and 15, the first gives 0
        /// lines and carries 7; the second reaches 22, inserts 2 lines with its own pattern and
        /// carries 2.
        /// </summary>
        public void ProcessAttackQueue()
        {
            int leftCnt = 0;
            for (int i = 0; i < attackEntries_.Count; i++)
            {
                int paddingLine = (attackEntries_[i].cnt_ + leftCnt) / GetPlayfield().GetWidth();
                leftCnt = (attackEntries_[i].cnt_ + leftCnt) % GetPlayfield().GetWidth();

                if (paddingLine > 0)
                {
                    InsertLine(paddingLine, attackEntries_[i].pattern_);
                }
            }
            attackEntries_.Clear();

            if (leftCnt > 0)
            {
                // The remainder is queued again with sender 0 and pattern 0, so its original
                // sender and pattern are lost.
                OnRecvAttack(0, leftCnt, 0);
            }
        }


        /// <summary>
        /// Sum of all queued counts, including any remainder queued again by ProcessAttackQueue.
        /// </summary>
        public int GetTotalAttackCnt()
        {
            int total = 0;
            for (int i = 0; i < attackEntries_.Count; i++)
            {
                total += attackEntries_[i].cnt_;
            }
            return total;
        }
    }
}
