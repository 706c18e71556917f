/*
 * Runs the active falling piece of one player in a block-stacking game: turning, shifting,
 * dropping, holding and locking it, then scoring the placement. Input handlers and the timed
 * MovePiece change curPiece_ and report each result to every entry in gamePlay_.eventReceivers_.
 * They share timers (ellapseFallDownTime_, ellapseLockDownTime_, curFollowDownDelay_) and counters
 * (curExtendedPlacementCount_, curMaxPieceHeight_, lastRotateLevel_). The lock paths (OnLockDown,
 * CallLockDown, OnKeyHard) call PutTetrimino and then EndPiece, which updates statistics, attack
 * and score. lastRotateLevel_ is the kick step of the last successful rotation and is passed to
 * PutTetrimino, which returns the spin flags.
 */
using System;
using System.Linq;

public partial class garlic
{

    public partial class Player
    {

        /// <summary>
        /// Finishes a placed piece: line-clear statistics, back-to-back and combo counters, attack
        /// to receivers, spin and perfect-clear flags, technique type and score. It ends by
        /// clearing curPiece_.type_ after every receiver has seen the piece.
        /// </summary>
        public void EndPiece(int iMinoType, bool isSpin, bool isCheapSpin)
        {

            // filledCount drives every branch below; zero means the placement cleared no lines.
            int filledCount = gamePlay_.GetPlayfield().CheckAnimateLine();
            gamePlay_.GetStatistics().blockCnt_++;
            bool isPerfectClear = false;

            // With CheapSpinRule off, a cheap spin counts as no spin at all, so both flags are
            // cleared and later steps treat the piece as a plain placement.
            if (!gamePlay_.GetPlayerSetting().CheapSpinRule)
            {

                if (isCheapSpin)
                {
                    isCheapSpin = false;
                    isSpin = false;
                }

            }

            if (filledCount > 0)
            {

                // The back-to-back chain grows on a four-line clear or any spin clear and resets
                // on any other clear; a placement with no clear leaves it unchanged.
                if ((filledCount == 4) || isSpin || isCheapSpin)
                {
                    gamePlay_.GetStatistics().b2bCnt_++;
                }
                else
                {
                    gamePlay_.GetStatistics().b2bCnt_ = 0;
                }

                // The combo counter only grows when ComboRule is on, but any placement with no
                // clear resets it to zero.
                if (gamePlay_.GetPlayerSetting().ComboRule)
                {
                    gamePlay_.GetStatistics().curComboCnt_++;
                }

                // filledCount_ holds the counts for one to four lines at indexes 0 to 3, so a
                // clear of 3 lines increments filledCount_[2].
                if (filledCount <= 4)
                {
                    gamePlay_.GetStatistics().filledCount_[filledCount - 1]++;
                }


                // A perfect clear is found when the highest occupied row plus the cleared rows
                // reaches the playable height. For example, with a height of 20, a top block at
                // row 18 and 2 lines cleared, 18 + 2 = 20, so the board is empty.
                isPerfectClear = gamePlay_.GetPlayfield().GetCurMinBlockY() + filledCount == gamePlay_.GetPlayfield().GetPlayableHeight();

                int tetrisStyleAttack;
                int comboStyleAttack;
                int tspinStyleAttack;

                // GetCurAdd returns the total attack and splits it into three parts through the
                // out values, each kept as its own running total below.
                int attack = GetCurAdd(iMinoType, isSpin, isCheapSpin, isPerfectClear, filledCount, out tetrisStyleAttack, out comboStyleAttack, out tspinStyleAttack);

                gamePlay_.GetStatistics().attack_ += attack;
                gamePlay_.GetStatistics().tetrisStyleAttack_ += tetrisStyleAttack;
                gamePlay_.GetStatistics().comboStyleAttack_ += comboStyleAttack;
                gamePlay_.GetStatistics().tspinStyleAttack_ += tspinStyleAttack;

                // Each receiver gets whatever ReduceAttack returns for the same full attack value,
                // and nothing is sent to it when that result is zero or less.
                for (int i = 0; i < gamePlay_.eventReceivers_.Count; i++)
                {

                    int sendAttack = gamePlay_.ReduceAttack(attack);

                    if (sendAttack > 0)
                    {

                        gamePlay_.eventReceivers_[i].SendAttack(sendAttack);

                    }

                }

            }
            else
            {
                gamePlay_.GetStatistics().curComboCnt_ = 0;
            }

            // The maximum combo is updated on every placement, including ones that reset the
            // current combo to zero.
            gamePlay_.GetStatistics().maxComboCnt_ = Math.Max(gamePlay_.GetStatistics().maxComboCnt_, gamePlay_.GetStatistics().curComboCnt_);

            if (isSpin || isCheapSpin)
            {
                // tspinCnt_ counts spins whether or not they cleared lines.
                gamePlay_.GetStatistics().tspinCnt_++;
            }

            gamePlay_.GetStatistics().totalFilledLines_ += filledCount;
            gamePlay_.GetStatistics().lastFilledLines_ = filledCount;
            // A cheap spin is only recorded as such when it cleared at most two lines, and
            // lastSpin_ stays false whenever lastCheapSpin_ is set.
            gamePlay_.GetStatistics().lastCheapSpin_ = (isCheapSpin && filledCount <= 2);
            gamePlay_.GetStatistics().lastSpin_ = gamePlay_.GetStatistics().lastCheapSpin_ ? false : isSpin;
            gamePlay_.GetStatistics().iMinoType = iMinoType;
            gamePlay_.GetStatistics().perfectClear_ = isPerfectClear;
            
            int hardDropScore;
            int softDropScore;
            int clearScore;
            int comboScore;
            int tspinScore;
            int PCScore;

            // GetCurScore returns one extra total and splits it into parts through the out values.
            // The combo, spin and clear parts are also summed into pointScore below.
            int addScore = GetCurScore(iMinoType, isSpin, isCheapSpin, isPerfectClear, filledCount,
gamePlay_.GetStatistics().curLevel_, out comboScore, out tspinScore, out clearScore, out PCScore, out softDropScore, out hardDropScore);

            int pointScore;
            TechType techType = TechType.T_None;

            // pointScore leaves out the perfect-clear and drop parts, which only reach curScore_
            // through addScore.
            pointScore = comboScore + tspinScore + clearScore;

            // Maps the cleared line count and the spin flags to a technique type. A full spin wins
            // over a cheap spin because its check runs second. Three lines only upgrade for a full
            // spin, and four lines never do.
            switch (gamePlay_.GetStatistics().lastFilledLines_)
            {
                case 0:
                    techType = TechType.T_None;

                    // After the rule check above, a cheap spin with zero lines gets the same type
                    // as a full spin.
                    if (isCheapSpin && !isSpin)
                    {
                        techType = TechType.T_Spin0;
                    }

                    if (isSpin)
                    {
                        techType = TechType.T_Spin0;
                    }

                    break;
                case 1:
                    techType = TechType.T_Single;

                    if (isCheapSpin && !isSpin)
                    {
                        techType = TechType.T_SpinMini;
                    }

                    if (isSpin)
                    {
                        techType = TechType.T_Spin1;
                    }

                    break;
                case 2:
                    techType = TechType.T_Double;

                    if (isCheapSpin && !isSpin)
                    {
                        techType = TechType.T_SpinMini2;
                    }

                    if (isSpin)
                    {
                        techType = TechType.T_Spin2;
                    }

                    break;
                case 3:
                    techType = TechType.T_Triple;

                    if (isSpin)
                    {
                        techType = TechType.T_Spin3;
                    }

                    break;
                case 4:
                    techType = TechType.T_Tetris;
                    break;
            }

            // pieceCount - 1 is used as the index of the most recent piece entry when reading spin
            // and finish data back.
            int pieceCount = gamePlay_.GetPieceCount();

            // The finish score is set before AddEndPiece reads GetPieceFinishScore for the same
            // index.
            gamePlay_.SetCurrentPieceFinishScore(iMinoType, pointScore, techType);
            gamePlay_.AddEndPiece(iMinoType, isSpin, isCheapSpin, gamePlay_.GetPieceSpinScore(pieceCount - 1),
gamePlay_.GetPieceSpinCount(pieceCount - 1), gamePlay_.GetPieceFinishScore(pieceCount - 1), 0, 0);

            gamePlay_.SetBaseScore(pointScore);

            // curScore_ grows twice per placement: once by pointScore here and once by addScore
            // below.
            gamePlay_.GetStatistics().curScore_ += pointScore;

            gamePlay_.GetStatistics().thisHardDropScore_ = hardDropScore;
            gamePlay_.GetStatistics().thisSoftDropScore_ = softDropScore;

            gamePlay_.GetStatistics().thisComboScore_ = comboScore;
            gamePlay_.GetStatistics().thisTSpinScore_ = tspinScore;
            gamePlay_.GetStatistics().thisFilledScore_ = clearScore;
            gamePlay_.GetStatistics().thisPerfectClearScore_ = PCScore;

            gamePlay_.GetStatistics().thisGetScore_ = addScore;
            gamePlay_.GetStatistics().curScore_ += addScore;

            for (int i = 0; i < gamePlay_.eventReceivers_.Count; i++)
            {
                gamePlay_.eventReceivers_[i].EndPiece(curPiece_);
            }
            // Setting the type to TetriminoType_None marks that there is no active piece until
            // another one is created.
            curPiece_.type_ = TetriminoType_None;
        }

        /// <summary>
        /// Advances the piece by msec of elapsed time: first by spending any follow-down delay,
        /// then by adding to the fall and lock timers.
        /// </summary>
        public void MovePiece(int msec)
        {
            if (GetCurPiece() == null)
            {
                return;
            }

            // While a follow-down delay is pending, the whole tick goes to that delay, and any
            // time past zero is not carried into the fall timer.
            if (curFollowDownDelay_ > 0)
            {
                curFollowDownDelay_ -= msec;
                return;
            }

            ellapseFallDownTime_ += msec;
            ellapseLockDownTime_ += msec;

            // The fall interval depends on the current level.
            int interval = gamePlay_.GetPlayerSetting().GetPieceFallSpeed(gamePlay_.GetStatistics().curLevel_);

            // Several rows may fall in one tick, and the remainder is kept. For example, an
            // interval of 100 and 250 ms stored gives fallcnt 2 with 50 ms left.
            if (ellapseFallDownTime_ >= interval)
            {
                int fallcnt = ellapseFallDownTime_ / interval;
                ellapseFallDownTime_ %= interval;

                OnFallDown(fallcnt, true);

            }

            // OnLockDown(false) does nothing while the piece can still move down, so the lock
            // timer only takes effect once the piece is resting.
            if (ellapseLockDownTime_ >= gamePlay_.GetPlayerSetting().LockDownDelay)
            {
                OnLockDown(false);
            }

        }

        /// <summary>
        /// Locks the piece in place. Without force, it returns at once if the piece still fits one
        /// row lower.
        /// </summary>
        public void OnLockDown(bool force)
        {

            int x = curPiece_.x_;
            int y = curPiece_.y_;

            if (!force)
            {

                if (gamePlay_.GetPlayfield().TestTetrimino(x, y + 1, curPiece_.GetTetriMino()))
                {
                    return;
                }

            }

            int filledCount;

            bool isGameOver;

            bool isSpin;
            bool isCheapSpin;

            // PutTetrimino with false places the piece at its current row. A false result skips
            // EndPiece and the game-over check entirely.
            if (gamePlay_.GetPlayfield().PutTetrimino(
                    x, y,
                    false,
                    curPiece_.GetTetriMino(),
                    lastRotateLevel_,
                    out filledCount,
                    out isSpin,
                    out isCheapSpin,
                    out isGameOver))
            {

                // EndPiece runs before the game-over check, so statistics and receivers still see
                // the last piece.
                EndPiece(curPiece_.GetTetriMino().type_, isSpin, isCheapSpin);

                if (isGameOver)
                {
                    // OMG!
                    gamePlay_.GameOver(GameOver_LockOut);
                }


            }

            return;
        }
        /// <summary>
        /// Locks the piece only when it cannot move one row lower; unlike OnLockDown it has no
        /// force option.
        /// </summary>
        public void CallLockDown()
        {

            int x = curPiece_.x_;
            int y = curPiece_.y_;

            int filledCount;

            bool isGameOver;

            bool isSpin;
            bool isCheapSpin;

            if (!gamePlay_.GetPlayfield().TestTetrimino(x, y + 1, curPiece_.GetTetriMino()))
            {
                if (gamePlay_.GetPlayfield().PutTetrimino(
                        x, y,
                        false,
                        curPiece_.GetTetriMino(),
                        lastRotateLevel_,
                        out filledCount,
                        out isSpin,
                        out isCheapSpin,
                        out isGameOver))
                {

                    EndPiece(curPiece_.GetTetriMino().type_, isSpin, isCheapSpin);

                    if (isGameOver)
                    {
                        // OMG!
                        gamePlay_.GameOver(GameOver_LockOut);
                    }


                }
            }

            return;
        }
        
        /// <summary>
        /// Moves the piece down by up to fallcnt rows, stopping at the first row where it would not
        /// fit. bAuto separates timed gravity (recorded through AddFallDown) from player soft
        /// drops.
        /// </summary>
        public void OnFallDown(int fallcnt, bool bAuto)
        {

            if (!HasPiece())
            {
                return;
            }

            if (bAuto)
            {
                gamePlay_.AddFallDown(fallcnt, bAuto);
            }

            int x = curPiece_.x_;
            int y = curPiece_.y_;

            // Each step tests one row lower than the last accepted row. For example, with fallcnt
            // 3 and only one free row below, y rises by 1.
            for (int i = 0; i < fallcnt; i++)
            {

                if (!gamePlay_.GetPlayfield().TestTetrimino(x, y + 1, curPiece_.GetTetriMino()))
                {
                    break;
                }

                y++;

            }

            // Receivers are only told when the piece actually moved.
            if (y != curPiece_.y_)
            {

                // Any move clears lastRotateLevel_, so a rotation followed by a drop is not passed
                // to PutTetrimino as a spin.
                lastRotateLevel_ = 0;

                curPiece_.x_ = x;
                curPiece_.y_ = y;

                // Reaching a new lowest row resets the extended placement count and the lock
                // timer, giving the player a fresh set of resets at that depth.
                if (y > curMaxPieceHeight_)
                {
                    curMaxPieceHeight_ = y;

                    curExtendedPlacementCount_ = 0;
                    ellapseLockDownTime_ = 0;
                }

                if (!bAuto)
                {

                    gamePlay_.GetStatistics().thisPieceSoftDropCnt_++;

                    for (int i = 0; i < gamePlay_.eventReceivers_.Count; i++)
                    {
                        // Soft-drop receivers get the requested fallcnt, not the number of rows
                        // actually moved.
                        gamePlay_.eventReceivers_[i].PieceSoft(curPiece_, fallcnt);
                    }

                }

                for (int i = 0; i < gamePlay_.eventReceivers_.Count; i++)
                {
                    gamePlay_.eventReceivers_[i].PieceFall(curPiece_, fallcnt);
                }

            }

        }

        /// <summary>
        /// Shifts the piece one column left if it fits there, otherwise reports a failed move.
        /// </summary>
        public void OnKeyLeft(int cnt)
        {

            if (!HasPiece())
            {
                return;
            }

            int x = curPiece_.x_;
            int y = curPiece_.y_;

            x--;

            if (gamePlay_.GetPlayfield().TestTetrimino(x, y, curPiece_.GetTetriMino()))
            {

                // A non-negative ExtendedPlacementCount limits how many moves may reset the lock
                // timer; a negative value resets it on every move. With a limit of 15, the
                // post-increment compare lets moves 1 to 15 reset the timer and no later move.
                if (gamePlay_.GetPlayerSetting().ExtendedPlacementCount >= 0)
                {
                    if (curExtendedPlacementCount_++ < gamePlay_.GetPlayerSetting().ExtendedPlacementCount)
                    {
                        ellapseLockDownTime_ = 0;
                    }
                }
                else
                {
                    ellapseLockDownTime_ = 0;
                }

                // A sideways move clears the rotation level so a later lock is not scored as a
                // spin.
                lastRotateLevel_ = 0;
                curPiece_.SetPos(x, y);
                // The ghost is recalculated because the column changed.
                CalcGhostPos();

                for (int i = 0; i < gamePlay_.eventReceivers_.Count; i++)
                {
                    gamePlay_.eventReceivers_[i].PieceMoveLeft(curPiece_, cnt);
                }

                return;
            }

            for (int i = 0; i < gamePlay_.eventReceivers_.Count; i++)
            {
                gamePlay_.eventReceivers_[i].PieceMoveFail(curPiece_, cnt);
            }

        }
        /// <summary>
        /// Mirror of OnKeyLeft for one column to the right, with the same lock-reset rule.
        /// </summary>
        public void OnKeyRight(int cnt)
        {

            if (!HasPiece())
            {
                return;
            }

            int x = curPiece_.x_;
            int y = curPiece_.y_;

            x++;

            if (gamePlay_.GetPlayfield().TestTetrimino(x, y, curPiece_.GetTetriMino()))
            {

                if (gamePlay_.GetPlayerSetting().ExtendedPlacementCount >= 0)
                {
                    if (curExtendedPlacementCount_++ < gamePlay_.GetPlayerSetting().ExtendedPlacementCount)
                    {
                        ellapseLockDownTime_ = 0;
                    }
                }
                else
                {
                    ellapseLockDownTime_ = 0;
                }

                lastRotateLevel_ = 0;
                curPiece_.SetPos(x, y);
                CalcGhostPos();

                for (int i = 0; i < gamePlay_.eventReceivers_.Count; i++)
                {
                    gamePlay_.eventReceivers_[i].PieceMoveRight(curPiece_, cnt);
                }

                return;
            }

            for (int i = 0; i < gamePlay_.eventReceivers_.Count; i++)
            {
                gamePlay_.eventReceivers_[i].PieceMoveFail(curPiece_, cnt);
            }

        }

        /// <summary>
        /// Ranks a successful rotation and records it. Only a rank other than Rank_None is stored,
        /// and it gets a bonus based on the rank of the spin recorded before it.
        /// </summary>
        public void CallMakeSpin(int iStartX, int iStartY, int iEndX, int iEndY, int iMinoType, int iLevel, int ioldFace, int inewFace)
        {

            // iLevel is the zero-based kick index that succeeded and inewFace the face after
            // rotation. Both feed the rank lookup together with the end position.
            int spinRank = (int)m_spinRankCompare.GetSpinRank(iMinoType, iLevel, inewFace, iEndX, iEndY, gamePlay_.GetPlayfield());
            if (spinRank != (int)SpinRank.Rank_None)
            {

                if (gamePlay_.GetCountSpinData() > 0)
                {

                    // The bonus is taken from the previous stored spin's rank. For example, after
                    // a Rank_A spin the new rank value rises by 3, and after a Rank_C spin by 1.
                    // Ranks not listed add nothing.
                    switch (gamePlay_.GetLastSpinData().GetSpinRank())
                    {
                        case SpinRank.Rank_S_P:
                            spinRank += 4;
                            break;

                        case SpinRank.Rank_S:
                            spinRank += 4;
                            break;

                        case SpinRank.Rank_S_M:
                            spinRank += 3;
                            break;

                        case SpinRank.Rank_A_P:
                            spinRank += 3;
                            break;

                        case SpinRank.Rank_A:
                            spinRank += 3;
                            break;

                        case SpinRank.Rank_A_M:
                            spinRank += 2;
                            break;

                        case SpinRank.Rank_B:
                            spinRank += 2;
                            break;

                        case SpinRank.Rank_C:
                            spinRank += 1;
                            break;

                        case SpinRank.Rank_D:
                            spinRank += 1;
                            break;

                        case SpinRank.Rank_E:
                            spinRank += 1;
                            break;
                    }
                }

                // The raised integer is turned back into a rank. The start and end positions are
                // each passed twice.
                gamePlay_.AddSpinData(
                            m_spinRankCompare.GetSpinRankfromInt(spinRank),
                            iMinoType,
                            iLevel,
                            ioldFace,
                            inewFace,
                            iStartX,
                            iStartY,
                            iStartX,
                            iStartY,
                            iEndX,
                            iEndY,
                            iEndX,
                            iEndY
                            );


            }
        }

        /// <summary>
        /// Tries up to level kick steps for turning from face to newface. On the first fitting step
        /// it updates pos, records the spin through CallMakeSpin and returns the step number
        /// counted from 1. It returns 0 if no step fits, and then pos is left unchanged.
        /// </summary>
        public int SuperRotate(
            TetriMinos tetriminos,
            Position pos,
            int face,
            int newface,
            int level,
            bool bCW
            )
        {

            int nDeltaX = 0;
            int nDeltaY = 0;
            int oldX = pos.x;
            int oldY = pos.y;

            // level comes from the RotationLevel setting, so it also bounds which row of the kick
            // tables is read.
            for (int i = 0; i < level; i++)
            {

                switch (tetriminos.type_)
                {
                    // O
                    case TetriminoType_O:
                        // The O piece does not test its turned shape. For step i, two check shapes
                        // from OMinoCheckMinos_ must both fit at the unchanged position, and only
                        // then is the per-face move offset added.
                        if (bCW)
                        {

                            int check_OTetriMino_R = arrayOSpinCheckMino_R[i, 0];
                            int check_OTetriMino_R_1 = arrayOSpinCheckMino_R[i, 1];

                            if (gamePlay_.GetPlayfield().TestTetrimino(pos.x, pos.y, OMinoCheckMinos_[check_OTetriMino_R].tetriMinos_[face]) &&
                                gamePlay_.GetPlayfield().TestTetrimino(pos.x, pos.y, OMinoCheckMinos_[check_OTetriMino_R_1].tetriMinos_[face])
                                )
                            {

                                pos.x += arrayOSpinMoveData_R[face, i, 0];
                                pos.y += arrayOSpinMoveData_R[face, i, 1];

                                CallMakeSpin(oldX, oldY, pos.x, pos.y, tetriminos.type_, i, face, newface);
                                return i + 1;

                            }

                        }
                        else
                        {

                            int check_OTetriMino_L = arrayOSpinCheckMino_L[i, 0];
                            int check_OTetriMino_L_1 = arrayOSpinCheckMino_L[i, 1];

                            if (gamePlay_.GetPlayfield().TestTetrimino(pos.x, pos.y, OMinoCheckMinos_[check_OTetriMino_L].tetriMinos_[face]) &&
                                gamePlay_.GetPlayfield().TestTetrimino(pos.x, pos.y, OMinoCheckMinos_[check_OTetriMino_L_1].tetriMinos_[face])
                                )
                            {

                                pos.x += arrayOSpinMoveData_L[face, i, 0];
                                pos.y += arrayOSpinMoveData_L[face, i, 1];

                                CallMakeSpin(oldX, oldY, pos.x, pos.y, tetriminos.type_, i, face, newface);
                                return i + 1;

                            }

                        }
                        break;

                    // I
                    case TetriminoType_I:
                        nDeltaX = kickOffsetsI[face, i, 0] - kickOffsetsI[newface, i, 0];
                        nDeltaY = kickOffsetsI[face, i, 1] - kickOffsetsI[newface, i, 1];
                        if (gamePlay_.GetPlayfield().TestTetrimino(pos.x + nDeltaX, pos.y + nDeltaY, tetriminos.tetriMinos_[newface]))
                        {
                            pos.x = pos.x + nDeltaX;
                            pos.y = pos.y + nDeltaY;

                            CallMakeSpin(oldX, oldY, pos.x, pos.y, tetriminos.type_, i, face, newface);
                            return (i + 1);

                        }

                        break;

                    // Other
                    default:
                        // All other piece types use the same offset subtraction with the JLSTZ
                        // table.
                        nDeltaX = kickOffsetsJLSTZ[face, i, 0] - kickOffsetsJLSTZ[newface, i, 0];
                        nDeltaY = kickOffsetsJLSTZ[face, i, 1] - kickOffsetsJLSTZ[newface, i, 1];
                        if (gamePlay_.GetPlayfield().TestTetrimino(pos.x + nDeltaX, pos.y + nDeltaY, tetriminos.tetriMinos_[newface]))
                        {
                            pos.x = pos.x + nDeltaX;
                            pos.y = pos.y + nDeltaY;

                            CallMakeSpin(oldX, oldY, pos.x, pos.y, tetriminos.type_, i, face, newface);
                            return (i + 1);

                        }
                        break;
                }
            }

            return 0;

        }

        /// <summary>
        /// Turns the piece clockwise through SuperRotate and applies the resulting position and
        /// face, or reports a failed rotation.
        /// </summary>
        public void OnKeyCW(int cnt)
        {
            if (!HasPiece())
            {
                return;
            }

            int x = curPiece_.x_;
            int y = curPiece_.y_;

            // Faces step upward and wrap from FaceType_West back to FaceType_North.
            int nextFace = curPiece_.face_ + 1;
            if (nextFace > FaceType_West)
            {
                nextFace = FaceType_North;
            }

            // SuperRotate may change pos, and this method reads pos.x and pos.y afterwards to
            // place the piece.
            Position pos = new Position(x, y);

            int flg = SuperRotate(
                TetriMinos_[curPiece_.type_],
                pos,
                curPiece_.GetFace(),
                nextFace,
                gamePlay_.GetPlayerSetting().RotationLevel,
                true);

            if (flg > 0)
            {

                if (gamePlay_.GetPlayerSetting().ExtendedPlacementCount >= 0)
                {
                    if (curExtendedPlacementCount_++ < gamePlay_.GetPlayerSetting().ExtendedPlacementCount)
                    {
                        ellapseLockDownTime_ = 0;
                    }
                }
                else
                {
                    ellapseLockDownTime_ = 0;
                }

                // The kick step number is kept so that PutTetrimino can judge spins when the piece
                // locks.
                lastRotateLevel_ = flg;
                curPiece_.SetPos(pos.x, pos.y);
                curPiece_.SetFace(nextFace);

                CalcGhostPos();

                for (int i = 0; i < gamePlay_.eventReceivers_.Count; i++)
                {
                    gamePlay_.eventReceivers_[i].PieceRotateCW(curPiece_, cnt);
                }

                return;
            }

            for (int i = 0; i < gamePlay_.eventReceivers_.Count; i++)
            {
                gamePlay_.eventReceivers_[i].PieceRotateFail(curPiece_, cnt);
            }

        }
        /// <summary>
        /// Counter-clockwise version of OnKeyCW, with the same lock-reset and kick handling.
        /// </summary>
        public void OnKeyCCW(int cnt)
        {

            if (!HasPiece())
            {
                return;
            }

            int x = curPiece_.x_;
            int y = curPiece_.y_;

            // Faces step downward and wrap from below 0 to FaceType_West.
            int nextFace = curPiece_.face_ - 1;
            if (nextFace < 0)
            {
                nextFace = FaceType_West;
            }

            Position pos = new Position(x, y);

            int flg = SuperRotate(
                TetriMinos_[curPiece_.type_],
                pos,
                curPiece_.GetFace(),
                nextFace,
                gamePlay_.GetPlayerSetting().RotationLevel,
                false);

            if (flg > 0)
            {

                if (gamePlay_.GetPlayerSetting().ExtendedPlacementCount >= 0)
                {
                    if (curExtendedPlacementCount_++ < gamePlay_.GetPlayerSetting().ExtendedPlacementCount)
                    {
                        ellapseLockDownTime_ = 0;
                    }
                }
                else
                {
                    ellapseLockDownTime_ = 0;
                }

                lastRotateLevel_ = flg;
                curPiece_.SetPos(pos.x, pos.y);
                curPiece_.SetFace(nextFace);
                CalcGhostPos();

                for (int i = 0; i < gamePlay_.eventReceivers_.Count; i++)
                {
                    gamePlay_.eventReceivers_[i].PieceRotateCCW(curPiece_, cnt);
                }

                return;
            }

            for (int i = 0; i < gamePlay_.eventReceivers_.Count; i++)
            {
                gamePlay_.eventReceivers_[i].PieceRotateFail(curPiece_, cnt);
            }

        }
        /// <summary>
        /// A soft drop cancels any pending follow-down delay and asks for one manual row.
        /// OnFallDown only counts it when the piece really moved.
        /// </summary>
        public void OnKeySoft(int cnt)
        {

            if (HasPiece())
            {
                curFollowDownDelay_ = 0;
                OnFallDown(1, false);
            }

        }
        /// <summary>
        /// Drops and locks the piece at once, unless hard drop is turned off in settings.
        /// </summary>
        public void OnKeyHard(int cnt)
        {

            if (!HasPiece() || !gamePlay_.GetPlayerSetting().EnableHardDrop)
            {
                return;
            }

            int x = curPiece_.x_;
            int y = curPiece_.y_;

            int fallcnt;
            bool isGameOver;
            bool isSpin;
            bool isCheapSpin;

            // With true, PutTetrimino reports through fallcnt how many rows the piece dropped.
            if (gamePlay_.GetPlayfield().PutTetrimino(
                    x, y,
                    true,
                    curPiece_.GetTetriMino(),
                    lastRotateLevel_,
                    out fallcnt,
                    out isSpin,
                    out isCheapSpin,
                    out isGameOver)
                    )
            {

                // Receivers are called before the piece is moved, so they still see the starting
                // row alongside the drop distance.
                for (int i = 0; i < gamePlay_.eventReceivers_.Count; i++)
                {
                    gamePlay_.eventReceivers_[i].PieceHard(curPiece_, fallcnt, cnt);
                }

                // The piece is moved to its landing row before EndPiece.
                curPiece_.SetPos(x, y + fallcnt);

                gamePlay_.GetStatistics().thisPieceHardDropCnt_ = fallcnt;

                EndPiece(curPiece_.GetTetriMino().type_, isSpin, isCheapSpin);

                if (isGameOver)
                {
                    // OMG!
                    gamePlay_.GameOver(GameOver_LockOut);
                }


            }
        }

        /// <summary>
        /// Holding needs an active piece, no hold yet on this piece (curHoldedCount_ == 0), and a
        /// remaining hold count other than 0. The unlimited value -1 passes this test.
        /// </summary>
        public bool CanHold()
        {

            bool ret = (GetRemainHoldCount() != 0);

            if (HasPiece() && curHoldedCount_ == 0)
            {
                return ret;
            }

            return false;
        }

        /// <summary>
        /// Returns -1 when HoldBlockCount is negative, which means no limit. Otherwise it returns
        /// the holds left, for example a limit of 3 with 1 used gives 2.
        /// </summary>
        public int GetRemainHoldCount()
        {
            if (gamePlay_.GetPlayerSetting().HoldBlockCount < 0)
            {
                return -1;
            }
            else
            {
                return gamePlay_.GetPlayerSetting().HoldBlockCount - totalHoldedCount_;
            }
        }

        /// <summary>
        /// Swaps the active piece with the held one; if nothing is held, it takes the next piece
        /// from the bag. Either way the piece restarts from its start position facing north.
        /// </summary>
        public void OnKeyHold(int cnt)
        {

            if (CanHold())
            {

                // Timers and per-piece counters are reset so the swapped-in piece starts fresh.
                ellapseFallDownTime_ = 0;
                ellapseLockDownTime_ = 0;
                curExtendedPlacementCount_ = 0;
                curMaxPieceHeight_ = 0;
                lastRotateLevel_ = 0;

                int temp = curPiece_.type_;

                if (TetriminoType_None != tetriMinoInHold_)
                {

                    curPiece_.type_ = tetriMinoInHold_;

                }
                else
                {

                    // The first bag entry is recorded only when it is non-negative, and it is
                    // popped from the bag either way.
                    int tetriMino = GetTetriminoInBag(0);

                    if (tetriMino >= 0)
                    {
                        gamePlay_.AddPieceRecording(tetriMino);
                    }

                    curPiece_.type_ = tetriMino;
                    bag_.Pop();
                }

                ++curHoldedCount_;
                ++totalHoldedCount_;

                tetriMinoInHold_ = temp;

                curPiece_.SetPos(
                    gamePlay_.GetPlayerSetting().GetPieceStartPositionX(curPiece_.type_),
                    gamePlay_.GetPlayerSetting().GetPieceStartPositionY(curPiece_.type_)
                    );
                curPiece_.face_ = FaceType_North;

                // A new id and creation time mark the swapped-in piece as a new piece.
                curPiece_.id_ += 1;

                curPiece_.createTime_ = gamePlay_.GetPlayTime();

                CalcGhostPos();

                for (int i = 0; i < gamePlay_.eventReceivers_.Count; i++)
                {
                    gamePlay_.eventReceivers_[i].PieceHold(curPiece_, cnt);
                }

                // Checks for game over after receivers were told, since the start position may
                // already be blocked.
                CheckGameOver();

                // pieceWaitingTime_ is set to HoldDelay after each successful hold.
                pieceWaitingTime_ = gamePlay_.GetPlayerSetting().HoldDelay;

                return;
            }

            for (int i = 0; i < gamePlay_.eventReceivers_.Count; i++)
            {
                gamePlay_.eventReceivers_[i].PieceHoldFail(curPiece_, cnt);
            }
        }

        /// <summary>
        /// Replay form of OnKeyHold. With an empty hold it takes the next piece type from
        /// gamePlay_.GetMinoType instead of the bag. It returns true only when that recorded type
        /// was used.
        /// </summary>
        public bool PlayKeyHold(int cnt)
        {
            bool processedRecord = false;

            if (CanHold())
            {

                ellapseFallDownTime_ = 0;
                ellapseLockDownTime_ = 0;
                curExtendedPlacementCount_ = 0;
                curMaxPieceHeight_ = 0;
                lastRotateLevel_ = 0;

                int temp = curPiece_.type_;

                if (TetriminoType_None != tetriMinoInHold_)
                {

                    curPiece_.type_ = tetriMinoInHold_;

                }
                else
                {

                    int recordboxminotype = gamePlay_.GetMinoType();

                    // When the recorded type is negative, curPiece_.type_ is not assigned here and
                    // processedRecord stays false.
                    if (recordboxminotype >= 0)
                    {
                        curPiece_.type_ = recordboxminotype;
                        processedRecord = true;
                    }
                }

                ++curHoldedCount_;
                ++totalHoldedCount_;

                tetriMinoInHold_ = temp;

                curPiece_.SetPos(
                    gamePlay_.GetPlayerSetting().GetPieceStartPositionX(curPiece_.type_),
                    gamePlay_.GetPlayerSetting().GetPieceStartPositionY(curPiece_.type_)
                    );
                curPiece_.face_ = FaceType_North;

                curPiece_.id_ += 1;

                curPiece_.createTime_ = gamePlay_.GetPlayTime();

                CalcGhostPos();

                for (int i = 0; i < gamePlay_.eventReceivers_.Count; i++)
                {
                    gamePlay_.eventReceivers_[i].PieceHold(curPiece_, cnt);
                }

                CheckGameOver();

                pieceWaitingTime_ = gamePlay_.GetPlayerSetting().HoldDelay;

            }
            else
            {

                for (int i = 0; i < gamePlay_.eventReceivers_.Count; i++)
                {
                    gamePlay_.eventReceivers_[i].PieceHoldFail(curPiece_, cnt);
                }

            }

            return processedRecord;
        }

        /// <summary>
        /// Finds the landing row for the ghost: it walks down while the piece fits, then steps back
        /// one row.
        /// </summary>
        public void CalcGhostPos()
        {

            if (!HasPiece())
            {
                return;
            }

            int x = curPiece_.x_;
            int y = curPiece_.y_;

            // For example, if the piece fits at rows 5 through 12 but not 13, the loop stops at 13
            // and the ghost row becomes 12.
            while (gamePlay_.GetPlayfield().TestTetrimino(x, y, curPiece_.GetTetriMino()))
            {
                y++;
            }

            --y;

            // The ghost is only updated when the row found actually fits, which leaves the old
            // ghost position in place if the piece does not fit even at its own row.
            if (gamePlay_.GetPlayfield().TestTetrimino(x, y, curPiece_.GetTetriMino()))
            {
                curPiece_.xGhost_ = x;
                curPiece_.yGhost_ = y;
            }
        }
    }

}
