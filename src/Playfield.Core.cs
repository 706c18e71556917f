/*
 * Holds the board and piece data for a falling-block puzzle game: piece shapes per facing with
 * links between touching cells, spin-pattern records, player timing and attack/score tables, grid
 * cells, and the Playfield that places pieces, detects spins, finds, animates and removes full
 * rows, and slides cells sideways. Playfield keeps one flat, row-major Grid array in which y grows
 * downward, and curMinBlockY_ marks the topmost filled row so that row scans can stop there. Init
 * must run before any other Playfield call, because it allocates grids_ that every accessor
 * indexes. Line clears and line animations are passed on to each entry of
 * gamePlay_.eventReceivers_.
 */
using System;
using System.Threading;
using System.Collections.Generic;

public partial class garlic
{
    public partial class SpinRankCompare
    {
        /// <summary>
        /// Turns a stored integer back into a SpinRank. It returns the member whose value equals
        /// iValue, Rank_None for any value no case matches, and Rank_S_P for any value above
        /// Rank_S_P, which overrides the switch result.
        /// </summary>
        public SpinRank GetSpinRankfromInt(int iValue)
        {
            // Default for integers that match no case label.
            SpinRank ret = SpinRank.Rank_None;

            switch(iValue)
            {
                case (int)SpinRank.Rank_S_P:
                    ret = SpinRank.Rank_S_P;
                    break;
                case (int)SpinRank.Rank_S:
                    ret = SpinRank.Rank_S;
                    break;
                case (int)SpinRank.Rank_S_M:
                    ret = SpinRank.Rank_S_M;
                    break;
                case (int)SpinRank.Rank_A:
                    ret = SpinRank.Rank_A;
                    break;
                case (int)SpinRank.Rank_A_M:
                    ret = SpinRank.Rank_A_M;
                    break;
                case (int)SpinRank.Rank_A_P:
                    ret = SpinRank.Rank_A_P;
                    break;
                case (int)SpinRank.Rank_B:
                    ret = SpinRank.Rank_B;
                    break;
                case (int)SpinRank.Rank_C:
                    ret = SpinRank.Rank_C;
                    break;
                case (int)SpinRank.Rank_D:
                    ret = SpinRank.Rank_D;
                    break;
                case (int)SpinRank.Rank_E:
                    ret = SpinRank.Rank_E;
                    break;
                case (int)SpinRank.Rank_None:
                    ret = SpinRank.Rank_None;
                    break;
            }

            // Clamp step: it runs after the switch, so an oversized value that matched nothing
            // still ends as Rank_S_P rather than Rank_None.
            if(iValue > (int)SpinRank.Rank_S_P)
            {
                ret = SpinRank.Rank_S_P;
            }

            return ret;
        }

        /// <summary>
        /// One spin pattern: a mino type and face, the rank it awards, and cell offsets relative to
        /// the piece origin that must all hold blocks for the pattern to match.
        /// </summary>
        public class SpinRankCompData
        {
            protected SpinRank m_spinRank;
            protected int m_iTetriMinoType;
            protected int m_iFace;
            /// <summary>
            /// Offsets tested by IsMatch; each is added to the piece position to find a board cell.
            /// </summary>
            protected List<Position> m_listPosition = new List<Position>();
            /// <summary>
            /// Row offsets filled by AddCheckLineOffset, in the order they were given.
            /// </summary>
            protected List<int> m_listCheckLineOffset = new List<int>();

            public SpinRankCompData()
            {
            }

            /// <summary>
            /// Sets the identity and rank of the pattern; the offset lists are kept, so calling it
            /// again does not clear earlier points.
            /// </summary>
            public void Initialize(int iTetriMinoType, int iFace, SpinRank spinRank)
            {
                this.m_spinRank = spinRank;
                this.m_iTetriMinoType = iTetriMinoType;
                this.m_iFace = iFace;
            }

            /// <summary>
            /// Appends the first iOffsetCount entries of iOffsetY; a count larger than the array
            /// length throws IndexOutOfRangeException partway, leaving the earlier entries added.
            /// </summary>
            public void AddCheckLineOffset(int[] iOffsetY, int iOffsetCount)
            {
                for(int i = 0; i < iOffsetCount; i++)
                {
                    m_listCheckLineOffset.Add(iOffsetY[i]);
                }
            }

            public void AddCheckPoint(int iX, int iY)
            {
                m_listPosition.Add(new Position(iX, iY));
            }

            /// <summary>
            /// bufX and bufY are read in pairs, so both arrays need at least iCount entries.
            /// </summary>
            public void AddCheckPoints(int[] bufX, int[] bufY, int iCount)
            {
                // チェックポジション配列をリストに記録する
                for (int iIndex = 0; iIndex < iCount; iIndex++)
                {
                    m_listPosition.Add(new Position(bufX[iIndex], bufY[iIndex]));
                }
            }

            public SpinRank GetSpinRank()
            {
                return m_spinRank;
            }

            public bool IsMatchMinoType(int iMinoType)
            {
                if(iMinoType == m_iTetriMinoType)
                {
                    return true;
                }

                return false;
            }

            public bool IsMatchFaceType(int iFace)
            {
                if (iFace == m_iFace)
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// Returns true only if every offset that lands inside the board lands on a filled cell
            /// below row 20. Offsets beyond the left, right or bottom edge are skipped and so count
            /// as met, and a pattern with no offsets always matches.
            /// </summary>
            public bool IsMatch(int iX, int iY, Playfield playfield)
            {
                bool bRet = true;

                for (int iIndex = 0; iIndex < m_listPosition.Count; iIndex++)
                {
                    int iTargetPointX = iX + m_listPosition[iIndex].x;
                    int iTargetPointY = iY + m_listPosition[iIndex].y;

                    // Only x range and the bottom edge are tested here; a target above the top
                    // (negative y) is caught by the next check instead.
                    if ((iTargetPointX >= 0) && (iTargetPointX < playfield.GetWidth()) && (iTargetPointY < playfield.GetHeight()))
                    {
                        // Rows 0 to 20, and any negative row, fail the pattern outright, so a
                        // match needs its cells in row 21 or lower. For example, with y = 19 and
                        // an offset of +1 the target row is 20, which fails.
                        if (iTargetPointY <= 20)
                        {
                            bRet = false;
                            break;
                        }

                        // 空欄だったら条件が満たされない
                        if (playfield.GetGrid(iTargetPointX, iTargetPointY).empty_)
                        {
                            bRet = false;
                            break;
                        }
                    }
                }

                return bRet;
            }
        }
    };

    /// <summary>
    /// One rotation state of a piece: Tetri minos given as offsets from the piece origin, plus the
    /// smallest and largest x offset among them.
    /// </summary>
    public class TetriMino
    {
        public int face_;
        public int xMin_;
        public int xMax_;
        public int type_ = TetriminoType_None;
        /// <summary>
        /// The constructor fills every slot, so the array never holds null after construction.
        /// </summary>
        public Mino[] minos_ = new Mino[Tetri];

        public TetriMino()
        {
            for (int i = 0; i < Tetri; ++i)
            {
                minos_[i] = new Mino();
            }
        }

        /// <summary>
        /// Tells whether any mino of this face sits at offset (x, y); TetriMinos uses it to work
        /// out which minos touch.
        /// </summary>
        public bool Find(int x, int y)
        {
            for (int i = 0; i < Tetri; ++i)
            {
                if (minos_[i].x_ == x && minos_[i].y_ == y)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// All FaceType_Count rotation states of one piece type, built from a shape table.
    /// </summary>
    public class TetriMinos
    {
        public int type_;
        public TetriMino[] tetriMinos_ = new TetriMino[FaceType_Count];

        /// <summary>
        /// pos is read as pos[face, mino, axis], with axis 0 as x and axis 1 as y, so it needs at
        /// least FaceType_Count faces and Tetri minos per face. Every mino gets the same colour
        /// clr.
        /// </summary>
        public TetriMinos(int type, int[, ,] pos, int clr)
        {
            type_ = type;

            for (int i = 0; i < FaceType_Count; ++i)
            {
                tetriMinos_[i] = new TetriMino();

                tetriMinos_[i].type_ = type;
                tetriMinos_[i].face_ = i;
            }

            // xMin_ and xMax_ start from the first mino's x and widen over all minos of the face;
            // for offsets 0, 1, 2, 1 they end as 0 and 2.
            for (int face = 0; face < FaceType_Count; ++face)
            {
                TetriMino minos = tetriMinos_[face];
                minos.xMin_ = pos[face, 0, 0];
                minos.xMax_ = pos[face, 0, 0];

                for (int m = 0; m < Tetri; ++m)
                {
                    minos.minos_[m].x_ = pos[face, m, 0];
                    minos.minos_[m].y_ = pos[face, m, 1];
                    minos.minos_[m].color_ = clr;

                    minos.xMin_ = Math.Min(minos.xMin_, minos.minos_[m].x_);
                    minos.xMax_ = Math.Max(minos.xMax_, minos.minos_[m].x_);
                }
            }

            // The sticky pass runs only after every coordinate is set, since Find looks at all
            // minos of the face.
            for (int face = 0; face < FaceType_Count; ++face)
            {
                TetriMino minos = tetriMinos_[face];
                for (int m = 0; m < Tetri; ++m)
                {
                    int x, y, sticky = 0;
                    x = pos[face, m, 0];
                    y = pos[face, m, 1];
                    // Each flag marks a neighbour of the same piece one step away. North is y - 1,
                    // because y grows downward, so a mino at (1,1) with another at (1,0) gets
                    // StickyFlag_N.
                    if (minos.Find(x, y - 1)) sticky |= StickyFlag_N;
                    if (minos.Find(x + 1, y)) sticky |= StickyFlag_E;
                    if (minos.Find(x, y + 1)) sticky |= StickyFlag_S;
                    if (minos.Find(x - 1, y)) sticky |= StickyFlag_W;
                    minos.minos_[m].sticky_ = sticky;
                }
            }
        }
    }

    /// <summary>
    /// Thin wrapper over System.Random that makes a game sequence repeatable from a seed.
    /// </summary>
    public class RandomStream
    {
        Random random;
        
        /// <summary>
        /// Must be called before RandomInt, because the generator field stays null until then and
        /// RandomInt would throw NullReferenceException.
        /// </summary>
        public void SetSeed(int seed)
        {
            random = new Random(seed);
        }

        /// <summary>
        /// Follows Random.Next, so the result lies in [iMinVal, iMaxVal), with the upper bound
        /// excluded.
        /// </summary>
        public int RandomInt(int iMinVal, int iMaxVal)
        {
            return random.Next(iMinVal, iMaxVal);
        }
    };

    //
    // プレイヤー情報クラス
    //
    public class PlayerSetting
    {
        /// ディレイ、インターバル
        public int RotateDelay;
        public int RotateInterval;
        public int HardDropDelay;
        public int HardDropInterval;
        public int HoldDelay;
        public int FollowDownDelay;

        public int DrawBest;
        public int DrawHoldRecommended;
        public int MissDropCheck;

        /// <summary>
        /// Board size and piece spawn defaults. The default height of 40 with 20 visible rows
        /// matches the row 20 limits written into Playfield.
        /// </summary>
        public int PlayfieldWidth = 10;
        public int PlayfieldHeight = 40;
        public int VisiblePlayfieldHeight = 20;
        public int VisiblePieceHeight = 20;
        public int MoveDelay = 200;
        public int MoveInterval = 100;
        public int SoftDropDelay = 25;
        public int SoftDropInterval = 25;
        public bool EnableHardDrop = true;
        public int ExtendedPlacementCount = 15;
        public int LockDownDelay = 500;
        public int PieceStartPosX = 3;
        public int PieceStartPosY = 18;
        public int MinoGravity = 50;
        public int LineLifeTime = 200;
        public int NextBlockCount = 3;
        public int BagSize = 7;
        /// <summary>
        /// Piece types drawn from the bag; the seven entries line up with BagSize.
        /// </summary>
        public int[] BagElements = { 0, 1, 2, 3, 4, 5, 6 };
        /// <summary>
        /// A count of -1 is kept as given; this file does not read it.
        /// </summary>
        public int HoldBlockCount = -1;
        public int DrawGhost = 1;
        public int RotationLevel = 5;
        public bool tSpinRule = true;
        public bool ComboRule = true;

        public bool CheapSpinRule = true;  /// スピン： 接触判定によるスラスピその他の簡単スピンを解禁するか
        public int AttackTSpin0 = 0;
        public int AttackSpin0 = 0;
        public int AttackSingle = 0;
        public int AttackTSpin3 = 60;
        public int AttackTSpin2 = 40;
        public int AttackTSpin1 = 20;
        public int AttackTSpin1Mini = 10;
        public int AttackSpin3 = 60;
        public int AttackSpin2 = 40;
        public int AttackSpin1 = 20;
        public int AttackSpin2Mini = 30;
        public int AttackSpin1Mini = 10;
        public int AttackTetris = 40;
        public int AttackTriple = 20;
        public int AttackDouble = 10;
        public int AttackB2BTSpin3 = 80;
        public int AttackB2BTSpin2 = 50;
        public int AttackB2BTSpin1 = 30;
        public int AttackB2BTSpin2Mini = 45;
        public int AttackB2BTSpin1Mini = 20;
        public int AttackB2BTetris = 50;
        /// <summary>
        /// Combo attack values in order of combo count, used together with AttackComboStartCount.
        /// </summary>
        public int[] AttackCombos = { 0, 10, 10, 20, 20, 30, 30, 40, 40, 40, 50, 50, 50, 50, 50, 50, 50, 50, 50, 50 };
        public int AttackComboStartCount = 2;
        public int AttackPerfectClear = 2;
        public int ScorePerfectClear = 0;

        public int ScoreTSpin3 = 1600;
        public int ScoreTSpin2 = 1200;
        public int ScoreTSpin1 = 800;
        public int ScoreTSpin1Mini = 200;
        public int ScoreTSpin0 = 400;

        public int ScoreSpin3 = 1600;
        public int ScoreSpin2 = 1200;
        public int ScoreSpin1 = 800;
        public int ScoreSpin2Mini = 600;
        public int ScoreSpin1Mini = 200;
        public int ScoreSpin0 = 100;
        
        public int ScoreTetris = 800;
        public int ScoreTriple = 500;
        public int ScoreDouble = 300;
        public int ScoreSingle = 100;

        public int ScoreB2BTSpin3 = 2400;
        public int ScoreB2BTSpin2 = 1800;
        public int ScoreB2BTSpin1 = 1200;
        public int ScoreB2BTSpin1Mini = 300;

        public int ScoreB2BSpin3 = 2400;
        public int ScoreB2BSpin2 = 1800;
        public int ScoreB2BSpin1 = 1200;
        public int ScoreB2BSpin1Mini = 300;
        public int ScoreB2BSpin2Mini = 900;
        
        public int ScoreB2BTetris = 1200;
        public int ScoreComboStartCount = 2;
        public int ScoreComboSize = 50;
        public int ScoreComboInterval = 1;

        /// <summary>
        /// Returns PieceStartPosX for every mino type; the switch has no case that alters x.
        /// </summary>
        public int GetPieceStartPositionX(int iMinoType)
        {
            int x = PieceStartPosX;

            switch (iMinoType)
            {
                case TetriminoType_O: break;

                case TetriminoType_I: break;

                case TetriminoType_T: break;

                case TetriminoType_L: break;

                case TetriminoType_J: break;

                case TetriminoType_S: break;

                case TetriminoType_Z: break;
            }
            return x;
        }

        /// <summary>
        /// Returns PieceStartPosY, with one row subtracted for TetriminoType_O only. With the
        /// default of 18, an O piece spawns at y = 17 and every other type at 18.
        /// </summary>
        public int GetPieceStartPositionY(int iMinoType)
        {
            int y = PieceStartPosY;

            switch (iMinoType)
            {
                // Subtracting moves the piece up, because smaller y is higher on the board.
                case TetriminoType_O: y--; break;  // △(上へ)

                /* 以下は上下センター */
                case TetriminoType_I: break;

                case TetriminoType_T: break;

                case TetriminoType_L: break;

                case TetriminoType_J: break;

                case TetriminoType_S: break;

                case TetriminoType_Z: break;
            }
            return y;
        }

        /// <summary>
        /// Looks up a fall interval by level from a fixed table. For example, level 3 gives 618.
        /// Levels at or past the table length give 1, and a negative level throws
        /// IndexOutOfRangeException.
        /// </summary>
        public int GetPieceFallSpeed(int level)
        {
            int[] pieceFallSpeedArray = { 2000, 1000, 793, 618, 473, 355, 262, 190, 135, 94, 64, 43, 28, 18, 11, 7, 4,3};
                           // α + γ^t
                           //      α = 2000, γ　= exp(log(200/2000)/9.1/1.3), L9 Reset

            if (level >= pieceFallSpeedArray.Length)
            {
                // Floor value for every level beyond the table.
                return 1;
            }

            return pieceFallSpeedArray[level];
        }

        /// <summary>
        /// Builds cnt rows of garbage, flattened row by row into width * cnt entries. Each set bit
        /// i of pattern leaves column i as MinoColor_None in every row. With width 10 and pattern 5
        /// (bits 0 and 2), each row has holes at columns 0 and 2. Bits at or above the width are
        /// ignored.
        /// </summary>
        public int[] MakePatternLine(int cnt, int pattern)
        {
            int[] ret = new int[PlayfieldWidth * cnt];

            for (int i = 0; i < PlayfieldWidth * cnt; i++)
            {
                ret[i] = MinoColor_Garbage;
            }

            for (int l = 0; l < cnt; l++)
            {
                for (int i = 0; i < PlayfieldWidth; i++)
                {
                    // Bit i of pattern maps to column i, and the same mask applies to every
                    // generated row.
                    if (1 == ((pattern >> i) & 1))
                    {
                        ret[l * PlayfieldWidth + i] = MinoColor_None;
                    }
                }
            }
            return (ret);
        }
    }

    //
    // グリッドクラス
    //
    public class Grid
    {
        /// <summary>
        /// Set by SetMino from Playfield.curTime_, so it records when the cell was filled.
        /// </summary>
        public int createTime_;
        public int item_;
        //!< ペリオットの場合、連続消し等アイテム出現判定に使う
        public bool bMove = false;
        /// <summary>
        /// A cell is free only while empty_ is true. Clearing a cell flips this flag but leaves
        /// mino_ holding its old colour and sticky bits.
        /// </summary>
        public bool empty_ = true;
        /// <summary>
        /// Allocated here so that MakeGrid's nested initializer and SetMino can write into it
        /// without creating a new Mino.
        /// </summary>
        public Mino mino_ = new Mino();

        public Grid()
        {
        }
    }

    //
    // Piece クラス
    //
    public class Piece
    {
        /// <summary>
        /// Board position of the piece origin; each mino offset in the TetriMino is added to it.
        /// </summary>
        public int x_;
        public int y_;
        public int xGhost_;
        public int yGhost_;
        public int face_;
        public int id_;
        public int type_ = TetriminoType_None;
        public int createTime_;

        /// <summary>
        /// Reads the shared table TetriMinos_ by type and then face. type_ must have been changed
        /// from TetriminoType_None to a valid index first.
        /// </summary>
        public TetriMino GetTetriMino()
        {
            return TetriMinos_[type_].tetriMinos_[face_];
        }

        public void SetPos(int x, int y)
        {
            x_ = x;
            y_ = y;
        }

        public void SetFace(int face)
        {
            face_ = face;
        }

        public int GetFace()
        {
            return face_;
        }
    }

    //
    // 盤面情報
    //
    public partial class Playfield
    {
        /// <summary>
        /// Source of player settings, the last spin data and the event receivers notified of line
        /// changes.
        /// </summary>
        public GamePlay gamePlay_;
        public int width_;
        public int height_;
        /// <summary>
        /// Row-major cells: cell (x, y) is at index x + y * width_, and row 0 is the top.
        /// </summary>
        public Grid[] grids_;
        /// <summary>
        /// Topmost row known to hold a block; equal to height_ when the board is empty. Row scans
        /// and shifts start from it.
        /// </summary>
        public int curMinBlockY_;
        /// <summary>
        /// Distance from the bottom to the highest concrete block placed, kept by SetMino.
        /// </summary>
        public int curConcreteLineCnt_;
        public int curTime_;
        public bool locked_;

        // ライン消しチェック判定用
        protected List<int> listAvalanchedLineIndex = new List<int>();

        /// <summary>
        /// Scans column iX upward from iStartIndex to iLimit, both included, and returns the first
        /// filled row, or -1 if there is none.
        /// </summary>
        public int FindUpperSideBlock(int iX, int iStartIndex, int iLimit)
        {
            for (int iIndex = iStartIndex; iIndex >= iLimit; iIndex--)
            {
                if (!GetGrid(iX, iIndex).empty_)
                {
                    return iIndex;
                }
            }
            return -1;
        }

        /// <summary>
        /// Scans column iX downward from iStartIndex and returns the first filled row. When none is
        /// found it returns GetHeight() - 1, the bottom row, so the caller cannot tell that case
        /// apart from a filled bottom cell.
        /// </summary>
        public int FindLowerSideBlock(int iX, int iStartIndex)
        {
            for (int iIndex = iStartIndex; iIndex < GetHeight(); iIndex++)
            {
                if (!GetGrid(iX, iIndex).empty_)
                {
                    return iIndex;
                }
            }
            return GetHeight() - 1;
        }

        /// <summary>
        /// The nested initializer for mino_ writes into the Mino the Grid field already created
        /// instead of replacing it.
        /// </summary>
        public Grid MakeGrid(bool bEmpty, int iX, int iY, int iColor, int iSticky, int iCreateTime, int iItem)
        {
            return new Grid
            {
                bMove = false,
                empty_ = bEmpty,
                createTime_ = iCreateTime,
                item_ = iItem,
                mino_ = { x_ = iX, y_ = iY, color_ = iColor, sticky_ = iSticky },
            };
        }

        /// <summary>
        /// Swaps the two Grid objects themselves, not their contents, and flags both for the move
        /// animation. The minos keep their stored x_ and y_ values.
        /// </summary>
        public void SwapBlock(int iX_A, int iY_A, int iX_B, int iY_B)
        {
            Grid srcBlock = GetGrid(iX_A, iY_A);
            Grid destBlock = GetGrid(iX_B, iY_B);
            int srcIndex = iX_A + iY_A * width_;
            int destIndex = iX_B + iY_B * width_;

            // にゅるっとアニメーション処理
            srcBlock.bMove = true;
            destBlock.bMove = true;

            // 入れ替えなので、元のデータを退避させておく
            grids_[destIndex] = srcBlock;
            // Both references were read before either write, so no extra temporary is needed.
            grids_[srcIndex] = destBlock;
        }

        /// <summary>
        /// Drops at most one block per column by one row toward the first gap found scanning up
        /// from the bottom, and mirrors each move on targetView, which must be a TetrisView or the
        /// cast throws. For example, with height 40, row 39 filled, 38 empty and 37 filled, rows 37
        /// and 38 are swapped. It returns true if any column moved this pass.
        /// </summary>
        public bool MoveLowBlocks(object targetView)
        {
            int x, y;
            int y_bk = 0;
            int[] y_tbl = new int[GetWidth()];

            x = 0;
            while (x < GetWidth())
            {
                y_tbl[x] = (GetHeight() - 1);
                x++;
            }

            /// (1)落下下限となる座標判定（左から右へ判定）

            for (x = 0; x < GetWidth(); x++)
            {
                /// 縦ブロック判定のリセット
                y_bk = GetHeight() - 1;
                // Looks for a gap only in rows 39 down to 20 (at height 40). If none is found,
                // y_bk stays at the bottom row, FindUpperSideBlock returns that row, and the
                // column does not move.
                for (y = (GetHeight() - 1); y > 19; y--)
                {
                    /// 空欄が見つかったら打ち切り
                    if (GetGrid(x, y).empty_)
                    {
                        y_bk = y;
                        break;
                    }
                }

                /// 落下下限位置（一つ上のブロック位置など）を設定
                y_tbl[x] = FindUpperSideBlock(x, y_bk, 0);

                /// 下限位置が最下層でなければブロックを落とす
                if(y_tbl[x] >= 0) {
                // A block already on the bottom row has nowhere to fall.
                if(y_tbl[x] < (GetHeight()-1)) 
                {
                    Grid grid = GetGrid(x, y_tbl[x] + 1);
                    if (grid.empty_)
                    {
                        // The model swap and the view swap use the same coordinates, so the
                        // display stays in step with grids_.
                        SwapBlock(x, y_tbl[x], x, y_tbl[x] + 1);
                        ((TetrisView)targetView).SwapUIElement(x, y_tbl[x], x, y_tbl[x] + 1);
                    }
                    else
                    {
                        // -1 marks a column whose block is resting on another block, so the result
                        // loop below does not count it as moved.
                        y_tbl[x] = -1;
                    }
                }
                }
            }

            // A column counts as moved when its entry stayed between 0 and the row above the
            // bottom, which happens only after the swap branch ran.
            x = 0;
            while (x < GetWidth())
            {
                if(y_tbl[x] >= 0) {
                if (y_tbl[x] < (GetHeight() - 1))
                {
                    return true;
                }
                }

                // 対象 X 軸をプラス１
                x++;
            }

            return false;
        }

        /// <summary>
        /// Empties, through ClearLine, every completely filled row from the bottom up to row 19.
        /// Rows above are not shifted down, and concrete rows are cleared like any other.
        /// </summary>
        public void RemoveLineWithCheck()
        {
            // ラインを処理するための処理
            for (int iHeight = GetHeight() - 1; iHeight > 18; iHeight--)
            {
                int iWidth;
                int iFoundBlock = 0;

                // 横判定のリセット
                for (iWidth = 0; iWidth < GetWidth(); iWidth++)
                {
                    if (!GetGrid(iWidth, iHeight).empty_)
                    {
                        iFoundBlock++;
                    }
                }

                // 横ラインが揃ったか判定
                if (iFoundBlock == GetWidth())
                {
                    ClearLine(iHeight);
                }
            }
        }

        //
        // 構築
        //
        public Playfield(GamePlay gamePlay)
        {
            // Only stores gamePlay; Init must follow before any grid access.
            this.gamePlay_ = gamePlay;
        }

        public int GetWidth()
        {
            return width_;
        }

        public int GetHeight()
        {
            return height_;
        }

        /* 消去アニメーションのためのセットアップ */
        private AnimatingLine animatingLine_ = new AnimatingLine();

        // ライン消去テスト中断中のデータ
        private FallingLine fallingLine_ = new FallingLine();

        /// <summary>
        /// Gives the falling offset for a row while falling lines are active. It applies only to
        /// rows above the first falling index, that is, with a smaller y; other rows get 0.
        /// </summary>
        public double GetLineAddY(int idx)
        {
            if (IsLineFalling() && idx < fallingLine_.vecIdx_[0])
            {
                return fallingLine_.ratio_;
            }
            return 0;
        }

        public int GetCurTime()
        {
            return curTime_;
        }

        /// <summary>
        /// Reports true when no cell from row 20 to the bottom is filled; rows above 20 are not
        /// inspected.
        /// </summary>
        public bool IsAllClear()
        {
            bool bCheck = true;
            int iCnt = 0;

            for (int posY = 20; posY < GetHeight() && (bCheck != false); posY++)
            {
                for (int posX = 0; posX < GetWidth() && (bCheck != false); posX++)
                {
                    if (!GetGrid(posX, posY).empty_)
                    {
                        iCnt++;
                    }
                }
            }
            if (iCnt < 1)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }

        /// <summary>
        /// Resets every cell's empty flag, creation time and item, but leaves mino colour and
        /// sticky bits as they were. Setting curMinBlockY_ to height_ marks the board as empty.
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < width_ * height_; i++)
            {
                grids_[i].empty_ = true;
                grids_[i].createTime_ = 0;
                grids_[i].item_ = 0;
            }

            curConcreteLineCnt_ = 0;
            curMinBlockY_ = height_;
        }

        /// <summary>
        /// Allocates a fresh Grid for every cell and then runs Clear. Calling it again discards the
        /// previous grids.
        /// </summary>
        public void Init(int width, int height)
        {
            this.width_ = width;
            this.height_ = height;

            curTime_ = 0;
            locked_ = false;

            grids_ = new Grid[width_ * height_];
            for (int i = 0; i < width_ * height_; i++)
            {
                grids_[i] = new Grid();
            }

            Clear();
        }

        public void Lock()
        {
            locked_ = true;
        }

        public void Unlock()
        {
            locked_ = false;
        }

        /// <summary>
        /// Does no bounds check: x and y must lie inside the board. An x equal to width_ would read
        /// cell (0, y + 1).
        /// </summary>
        public Grid GetGrid(int x, int y)
        {
            return grids_[x + y * width_];
        }

        //
        // ちょっとした Getter
        //

        public int GetConcreteLineCnt()
        {
            return curConcreteLineCnt_;
        }

        /// <summary>
        /// For example, with height 40 and the top concrete row at y = 37, the concrete count is 3
        /// and the playable height is 37.
        /// </summary>
        public int GetPlayableHeight()
        {
            return height_ - GetConcreteLineCnt();
        }

        /// <summary>
        /// Treats every off-board coordinate as filled, so walls and the floor block pieces.
        /// IsMinoExist does the opposite.
        /// </summary>
        public bool IsGridFilled(int x, int y)
        {
            return (x < 0) || (y >= height_) || (x >= width_) || (y < 0) || !GetGrid(x, y).empty_;
        }

        /// <summary>
        /// Off-board coordinates count as empty here, unlike IsGridFilled.
        /// </summary>
        public bool IsMinoExist(int x, int y)
        {
            return (x >= 0) && (x < width_)
                && (y >= 0) && (y < height_)
                && !GetGrid(x, y).empty_;
        }

        public bool IsMinoColor(int x, int y, int clr)
        {
            return IsMinoExist(x, y) && GetGrid(x, y).mino_.color_ == clr;
        }

        /// <summary>
        /// lineIdx is not range-checked and must be a valid row.
        /// </summary>
        public bool HasMinoColorInLine(int lineIdx, int clr)
        {
            for (int x = 0; x < width_; ++x)
            {
                Grid grid = grids_[x + lineIdx * width_];
                if (!grid.empty_ && grid.mino_.color_ == clr)
                {
                    return true;
                }
            }
            return false;
        }

        //
        // ちょっとした Setter
        //
        public void CopyGrid(Grid dst, Grid src)
        {
            // Copies contents only; the destination keeps its own Mino object and its x_ and y_.
            dst.bMove = src.bMove;
            dst.mino_.color_ = src.mino_.color_;
            dst.mino_.sticky_ = src.mino_.sticky_;
            dst.empty_ = src.empty_;
            dst.createTime_ = src.createTime_;
            dst.item_ = src.item_;
        }

        /// <summary>
        /// Writes a mino into cell (x, y) and stamps it with curTime_. MinoColor_None makes the
        /// cell empty, but curMinBlockY_ is still lowered to y, so it can point above the real top
        /// block.
        /// </summary>
        public Grid SetMino(int x, int y, Mino mino)
        {
            curMinBlockY_ = Math.Min(curMinBlockY_, y);
            if (mino.color_ == MinoColor_Concrete)
            {   // お邪魔ブロックなら
                // Keeps the largest height - y seen, which is the highest concrete row measured
                // from the bottom; it never shrinks here.
                curConcreteLineCnt_ = Math.Max(curConcreteLineCnt_, GetHeight() - y);
            }
            Grid grid = GetGrid(x, y);
            grid.mino_.color_ = mino.color_;
            grid.mino_.sticky_ = mino.sticky_;
            // Only MinoColor_None leaves the cell empty; every other colour fills it.
            grid.empty_ = mino.color_ == MinoColor_None;  // blank color code
            grid.createTime_ = curTime_;  // 後から出現する奴かどうか = アイテム化判定（ペリオットの場合）mycommon.as より。
            grid.item_ = 0;              // item無し

            return grid;
        }

        // 指定行消し時に 消した後のラインを再計算
        public void CalcMinBlockY()
        {
            // 一番上のブロックを探す
            for (int y = 0; y < height_; y++)
            {
                // Leaves curMinBlockY_ unchanged when no cell is filled.
                for (int x = 0; x < width_; x++)
                {
                    if (!grids_[x + y * width_].empty_)
                    {
                        curMinBlockY_ = y;
                        return;
                    }
                }
            }
        }

        //
        // テトロ置いた
        //
        public bool TestTetrimino(int x, int y, TetriMino tetriMino)
        {
            // Returns true only if every mino at (x + dx, y + dy) lies on the board and on an
            // empty cell.
            for (int i=0; i<Tetri; ++i)
            {
                int dx = tetriMino.minos_[i].x_;
                int dy = tetriMino.minos_[i].y_;

                if (x + dx >= width_ || y + dy >= height_ || x + dx < 0 || y + dy < 0)
                {
                    return false;
                }

                if (!GetGrid(x + dx, y + dy).empty_)
                {
                    return false;
                }
            }
            return true;
        }

        // 落下 Grid にミノを設定する
        public bool PutTetrimino(
            int x, int y, bool drop, TetriMino tetriMino, int rotateLevel,
            out int downLineCnt, out bool isSpin, out bool isCheapSpin, out bool lockOut
            )
        {
            // Every out value is set first, so a false return (piece does not fit) reports zero
            // lines dropped and no spin or lock-out.
            downLineCnt = 0;
            isSpin = false;
            isCheapSpin = false;
            lockOut = false;
            int startY = y;
            if (drop)
            {
                // Moves down while the piece still fits, then steps back to the last row that
                // fitted. If the piece does not fit at the start, the loop exits at once and the
                // test below uses the row one above the start.
                while (TestTetrimino(x, y, tetriMino))
                {
                    ++y;
                }
                --y;
            }

            // The piece is written only if it fits at the final position. Otherwise nothing
            // changes and false is returned.
            if (TestTetrimino(x, y, tetriMino))
            {
                downLineCnt = y - startY;
                isSpin = false;
                isCheapSpin = false;

                // SpinData リストから、該当テトリミノがあるか探して aspin 判定
                if( (TetriminoType_T != tetriMino.type_) && (gamePlay_.GetCountSpinData() > 0) &&
                    (gamePlay_.GetLastSpinData().IsMatach(tetriMino.type_, tetriMino.face_, x, y))
                    )
                {
                    // For non-T pieces, ranks A and S count as a full spin and ranks B to E as a
                    // cheap spin. Rank_None leaves both flags false.
                    switch (gamePlay_.GetLastSpinData().GetSpinRank())
                    {
                        case SpinRank.Rank_A_M:
                        case SpinRank.Rank_A:
                        case SpinRank.Rank_A_P:
                        case SpinRank.Rank_S_M:
                        case SpinRank.Rank_S:
                        case SpinRank.Rank_S_P:
                        {
                            isSpin = true;
                            isCheapSpin = false;
                            break;
                        }

                        case SpinRank.Rank_E:
                        case SpinRank.Rank_D:
                        case SpinRank.Rank_C:
                        case SpinRank.Rank_B:
                        {
                            isSpin = false;
                            isCheapSpin = true;
                            break;
                        }
                    }
                }

                // The T check runs only for a rotation (rotateLevel > 0), a piece that was not
                // moved down by this call, and the tSpinRule setting. It can overwrite the non-T
                // result above only for T, which that branch excludes.
                if( rotateLevel > 0 && 
                    (downLineCnt == 0) && 
                    (tetriMino.type_ == TetriminoType_T) && 
                    gamePlay_.GetPlayerSetting().tSpinRule
                    )
                {   // ミノタイプ T 限定判定
                    // Counts the four corners of the 3x3 box at (x, y) to (x + 2, y + 2). Corners
                    // past the side or bottom edges count as filled.
                    int tips = 0;
                    if (x < 0 || !GetGrid(x + 0, y + 0).empty_)
                    {
                        tips++;
                    }
                    if (x + 2 >= width_ || !GetGrid(x + 2, y + 0).empty_)
                    {
                        tips++;
                    }
                    if (x < 0 || y + 2 >= height_ || !GetGrid(x + 0, y + 2).empty_)
                    {
                        tips++;
                    }
                    if (x + 2 >= width_ || y + 2 >= height_ || !GetGrid(x + 2, y + 2).empty_)
                    {
                        tips++;
                    } 


                    isSpin = (tips >= 3); // 4 隅のうち 3 箇所以上が誰かの手による充填である
                    if (isSpin)
                    {
                        // A spin also becomes a cheap spin when rotateLevel exceeds 1 or when the
                        // single cell checked for the current face is filled. Both flags can then
                        // be true together.
                        if (rotateLevel > 1 ||
                            tetriMino.face_ == FaceType_North && IsGridFilled(x + 1, y + 2) ||
                            tetriMino.face_ == FaceType_East && IsGridFilled(x + 0, y + 1) ||
                            tetriMino.face_ == FaceType_South && IsGridFilled(x + 1, y + 0) ||
                            tetriMino.face_ == FaceType_West && IsGridFilled(x + 2, y + 1)
                            )
                        {
                            isCheapSpin = true;
                        }
                    }
                }

                // Places each mino through SetMino, which also updates curMinBlockY_ and the
                // concrete count.
                bool bInVisibleArea = false;
                for (int l = 0; l < Tetri; ++l)
                {
                    int dx = tetriMino.minos_[l].x_;
                    int dy = tetriMino.minos_[l].y_;
                    SetMino(x + dx, y + dy, tetriMino.minos_[l]);

                    if ((!bInVisibleArea) && ((y + dy) >= (height_ / 2)))
                    {
                        bInVisibleArea = true;
                    }
                }
                // With height 40, lockOut is true only if all four minos end in rows 0 to 19.
                lockOut = !bInVisibleArea;  // 配置した結果、評価範囲に 1 つでもあれば False になる

                return true;
            }
            return false;
        }

        //
        // 横ラインが揃ったか判定
        //
        public int RemoveFilledLine()
        {
            // Removes full rows from the bottom up to curMinBlockY_, skipping rows made only of
            // concrete. A full row with at least one non-concrete cell is removed, and the count
            // of removed rows is returned.
            int removeCnt = 0;
            // ラインを処理するための処理
            for (int y = height_ - 1; y >= curMinBlockY_; y--)
            {
                bool bFull = true;

                for (int x = 0; x < width_; x++)
                {
                    Grid grid = grids_[x + y * width_];
                    if (bFull && grid.empty_)
                    {                            
                        bFull = false;
                    }
                }

                // A full row is kept only when every cell is concrete.
                if (bFull)
                {   // pass
                    bool bIsNotAllMinoColorSame = false;

                    for (int l = 0; l < width_; l++)
                    {
                        Grid grid = grids_[l + y * width_];
                        if (grid.mino_.color_ != MinoColor_Concrete)
                        {   // １つでもお邪魔ブロック以外が含まれている
                            bIsNotAllMinoColorSame = true;
                            break;                        
                        }
                    }

                    if (bIsNotAllMinoColorSame)
                    {
                        RemoveLine(y);
                        // Cancels the loop's y-- so the same row index is checked again on the
                        // next pass after RemoveLine.
                        y++;
                        removeCnt++;
                    }
                }
            }

            return removeCnt;
        }

        // ライン消去判定の関数
        public int RemoveFilledLineforAvalanche()
        {
            // Like RemoveFilledLine but limited to rows 20 and below, and stricter: a full row is
            // removed only if it holds no concrete at all. For example, nine normal cells and one
            // concrete cell are removed by RemoveFilledLine but kept here.
            int lineFullCount = 0;

            // ラインを処理するための処理
            for (int y = height_ - 1; y >= 20; y--)
            {
                int x;
                bool bFull = true;

                x = 0;
                while ((bFull != false) && (x < width_))
                {
                    Grid grid = GetGrid(x, y);
                    if (bFull && grid.empty_)
                    {
                        bFull = false;
                        break;
                    }
                    x++;
                }

                if (bFull)
                {   
                    // Starts true and turns false at the first concrete cell found.
                    bool bIsNotAllMinoColorSame = true;

                    x = 0;
                    while (bIsNotAllMinoColorSame != false && x < width_)
                    {
                        Grid grid = GetGrid(x, y);
                        if (grid.mino_.color_ == MinoColor_Concrete)
                        {   // １つでもお邪魔ブロックなら
                            bIsNotAllMinoColorSame = false;
                            break;                              // すぐ抜ける                 
                        }
                        x++;
                    }

                    if (bIsNotAllMinoColorSame)
                    {
                        RemoveLine(y);
                        y++;
                        lineFullCount++;
                    }
                }
            }
            return lineFullCount;
        }

        // ライン消去判定の関数
        public int CheckAnimateLine()
        {
            // Uses the same row test as RemoveFilledLine but changes no cells. It collects
            // qualifying rows bottom first, hands them to AnimateLine with LineLifeTime, and
            // returns how many there are.
            List<int> lineRemoveIndex = new List<int>();
            int lineFullCount = 0;

            // ラインを処理するための処理
            for (int y = height_ - 1; y >= curMinBlockY_; y--)
            {
                bool bFull = true;

                for (int x = 0; x < width_; x++)
                {
                    Grid grid = grids_[x + y * width_];
                    if (bFull && grid.empty_)
                    {
                        bFull = false;
                    }
                }

                if (bFull)
                {   // pass
                    bool bIsNotAllMinoColorSame = false;

                    for (int l = 0; l < width_; l++)
                    {
                        Grid grid = grids_[l + y * width_];
                        if (grid.mino_.color_ != MinoColor_Concrete)
                        {   // １つでもお邪魔ブロック以外が含まれている
                            bIsNotAllMinoColorSame = true;
                            break;
                        }
                    }

                    if (bIsNotAllMinoColorSame)
                    {
                        lineRemoveIndex.Add(y);
                        lineFullCount++;
                    }
                }
            }

            // Nothing is animated, and receivers are not notified, when no row qualifies.
            if (lineRemoveIndex.Count > 0)
            {
                AnimateLine(lineRemoveIndex, gamePlay_.GetPlayerSetting().LineLifeTime);
            }

            return lineFullCount;
        }

        // 地盤がはじける場合に調べる場合はこっち
        public int GetAvalancheLineCount()
        {
            // Counts, without changing anything, the rows from the bottom up to row 21 that are
            // full and hold no concrete.
            int removeLineCount = 0;

            // ラインを処理するための処理
            for (int y = height_ - 1; y >= 21; y--)
            {
                int x;
                bool bFull = true;

                x = 0;
                while((bFull != false) && (x < width_))
                {
                    if (bFull && GetGrid(x, y).empty_)
                    {
                        bFull = false;
                        break;
                    }
                    x++;
                }

                if (bFull)
                {   
                    bool bIsNotAllMinoColorSame = true;

                    x = 0;
                    while (bIsNotAllMinoColorSame != false && x < width_)
                    {
                        if (GetGrid(x, y).mino_.color_ == MinoColor_Concrete)
                        {   // １つでもお邪魔ブロックなら
                            bIsNotAllMinoColorSame = false;
                            break;                              // すぐ抜ける                 
                        }
                        x++;
                    }

                    if (bIsNotAllMinoColorSame)
                    {
                        removeLineCount++;
                    }
                }
            }

            return removeLineCount;
        }

        // ライン消去テストのアニメーション付き（AnimateLine() を カスタマイズ）
        public void AnimateLineforAvalanche(List<int> arIdx, int msec)
        {
            // Appends after the lines already queued instead of replacing them, so repeated calls
            // build up entries in animatingLine_. The time limit is overwritten by each call.
            for (int i = 0; i < arIdx.Count; ++i)
            {
                animatingLine_.vecIdx_[animatingLine_.len + i] = arIdx[i];
            }
            animatingLine_.len += arIdx.Count;
            animatingLine_.lifeLimitMSec_ = msec;

            for (int i = 0; i < gamePlay_.eventReceivers_.Count; ++i)
            {
                gamePlay_.eventReceivers_[i].AnimateLineforAvalanche(arIdx, msec);
            }
        }
        /// <summary>
        /// Scans upward from iStartLine to row 21, stops at the first full row with no concrete,
        /// records it in listAvalanchedLineIndex, starts its animation and returns its index. It
        /// returns -1 without animating when none is found.
        /// </summary>
        public int AnimateLineSingleforAvalanche(int iStartLine)
        {
            List<int> lineRemoveIndex = new List<int>();
            int removeLineIndex = -1;

            // ラインを処理するための処理
            for (int y = iStartLine; y >= 21 && (lineRemoveIndex.Count == 0); y--)
            {
                int x;
                bool isFull = true;

                x = 0;
                while ((isFull != false) && (x < width_))
                {
                    if (isFull && GetGrid(x, y).empty_)
                    {
                        isFull = false;
                        break;
                    }
                    x++;
                }

                if (isFull)
                {   
                    bool bIsNotAllMinoColorSame = true;

                    x = 0;
                    while (bIsNotAllMinoColorSame != false && x < width_)
                    {
                        if (GetGrid(x, y).mino_.color_ == MinoColor_Concrete)
                        {   // １つでもお邪魔ブロックなら
                            bIsNotAllMinoColorSame = false;
                            break;                              // すぐ抜ける                 
                        }
                        x++;
                    }

                    if (bIsNotAllMinoColorSame)
                    {
                        lineRemoveIndex.Add(y);
                        // This list is kept across calls, so each found row stays recorded after
                        // the method returns.
                        listAvalanchedLineIndex.Add(y);
                        removeLineIndex = y;
                        break;
                    }
                }
            }

            if (lineRemoveIndex.Count > 0)
            {
                AnimateLineforAvalanche(lineRemoveIndex, gamePlay_.GetPlayerSetting().LineLifeTime);
            }

            return removeLineIndex;
        }
        
        // ライン消去テストのアニメーション無し（普通に個別チェック関数）
        public void CheckWithRemoveLine(int iRemoveLineY)
        {
            // Removes row iRemoveLineY if every cell is filled, whatever the colours. ClearLine
            // runs first so its sticky-flag updates and receiver notifications happen before
            // RemoveLine.
            int x;
            bool bLineFilled = true;

            for (x = 0; x < GetWidth(); x++)
            {
                if(GetGrid(x, iRemoveLineY).empty_)
                {
                    bLineFilled = false;
                    break;
                }
            }

            // ラインの部組判定
            if (bLineFilled)
            {
                ClearLine(iRemoveLineY);
                RemoveLine(iRemoveLineY);
            }

        }

        public void AnimateLine(List<int> arIdx, int msec)
        {
            for (int i = 0; i < arIdx.Count; ++i)
            {
                // Overwrites from slot 0 and resets len, discarding any lines queued by
                // AnimateLineforAvalanche.
                animatingLine_.vecIdx_[i] = arIdx[i];
            }
            animatingLine_.len = arIdx.Count;
            animatingLine_.lifeLimitMSec_ = msec;

            for (int i = 0; i < gamePlay_.eventReceivers_.Count; ++i)
            {
                gamePlay_.eventReceivers_[i].AnimateLine(arIdx, msec);
            }
        }


        // 消去ライン上のグリッド
        public void ClearGrid(int x, int y)
        {
            // Only the empty flag changes; the neighbours' sticky bits and curMinBlockY_ are not
            // touched.
            grids_[x + y * width_].empty_ = true;
        }

        public void LineROR(int y)
        {
            // Rotates row y right by one with wrap-around, copying contents rather than Grid
            // objects. At width 10, cell 9 moves to 0 and each other cell moves one step right.
            Grid grids = new Grid();
            CopyGrid(grids, GetGrid(width_ - 1, y));
            // Runs right to left so each source is read before it is overwritten. The saved copy
            // of the last cell supplies column 0.
            for (int x = width_ - 1; x >= 1; --x)
            {
                Grid b = GetGrid(x - 1, y);
                Grid a = GetGrid(x, y);
                CopyGrid(a, b);
            }
            CopyGrid(GetGrid(0, y), grids);
        }
        public void LineROL(int y)
        {
            // Mirror of LineROR: a copy of column 0 is saved, cells shift one step left, and the
            // copy ends in the last column.
            Grid grids = new Grid();
            CopyGrid(grids, GetGrid(0, y));
            for (int x = 0; x < width_ - 1; ++x)
            {
                Grid b = GetGrid(x + 1, y);
                Grid a = GetGrid(x, y);
                CopyGrid(a, b);
            }
            CopyGrid(GetGrid(width_ - 1, y), grids);
        }
        public void ShiftToRight(int cnt)
        {
            // Shifts every row from curMinBlockY_ down by cnt columns to the right. Columns whose
            // source would be left of 0 are emptied, so with cnt 2 column 9 takes column 7's
            // contents and columns 0 and 1 become empty.
            for (int y = curMinBlockY_; y < height_; ++y)
            {
                for (int x = width_ - 1; x >= 0; --x)
                {
                    // Going right to left reads each source before that column is overwritten
                    // later in the loop.
                    Grid grids2 = (x - cnt >= 0) ? GetGrid(x - cnt, y) : null;
                    Grid grids1 = GetGrid(x, y);
                    if (grids2 == null)
                    {
                        grids1.empty_ = true;
                    }
                    else
                    {
                        CopyGrid(grids1, grids2);
                    }
                }
            }
        }
        public void PushToLeft(int vline)
        {	// vline : 区切りの縦線が、いくつ横に移動したか
            // Pushes filled cells left, closing gaps within columns 0 to vline - 1 of each row; a
            // vline of 0 means the whole width. For example, in a row _ A _ B with vline 4, A and
            // B end in columns 0 and 1.
            if (vline == 0)
            {
                vline = width_;
            }

            for (int y = curMinBlockY_; y < height_; ++y)
            {
                // For each empty cell, pulls in the nearest filled cell to its right within the
                // range and empties the source, so later positions see the updated row.
                for (int x = 0; x < vline - 1; ++x)
                {
                    if (!IsGridFilled(x, y))
                    {
                        for (int x2 = x + 1; x2 < vline; ++x2)
                        {
                            if (IsGridFilled(x2, y))
                            {
                                Grid grid = GetGrid(x2, y);
                                Grid grid2 = GetGrid(x, y);
                                CopyGrid(grid2, grid);
                                grid.empty_ = true;
                                break;
                            }
                        }
                    }
                }
            }
        }
        public void PushToRight(int vline)
        {
            for (int y = curMinBlockY_; y < height_; ++y)
            {
                // Mirror of PushToLeft over columns vline to width_ - 1. Column vline can supply
                // cells but is never filled here, because the outer loop stops above it.
                for (int x = width_ - 1; x > vline; --x)
                {
                    if (!IsGridFilled(x, y))
                    {
                        for (int x2 = x - 1; x2 >= vline; --x2)
                        {
                            if (IsGridFilled(x2, y))
                            {
                                Grid grid = GetGrid(x2, y);
                                Grid grid2 = GetGrid(x, y);
                                CopyGrid(grid2, grid);
                                grid.empty_ = true;
                                break;
                            }
                        }
                    }
                }
            }
        }
        public void ClearVLine(int l, int r)
        { // ほぼ照合用
            // Empties columns l to r inclusive, recomputes curMinBlockY_, and then clears the
            // links that pointed into the emptied band: StickyFlag_E on column l - 1 and
            // StickyFlag_W on column r + 1, where those exist.
            for (int y = curMinBlockY_; y < height_; ++y)
            {
                for (int x = l; x <= r; ++x)
                {
                    grids_[x + y * width_].empty_ = true;
                }
            }
            CalcMinBlockY();
            // Uses the top row found just above, so the sticky fix covers rows from the new
            // topmost block down.
            for (int y = curMinBlockY_; y < height_; ++y)
            {
                if (l > 0)
                {
                    Mino mino = grids_[(l - 1) + y * width_].mino_;
                    int sticky = mino.sticky_;
                    sticky &= ~StickyFlag_E;
                    mino.sticky_ = sticky;
                }
                if (r < width_ - 1)
                {
                    Mino mino = grids_[(r + 1) + y * width_].mino_;
                    int sticky = mino.sticky_;
                    sticky &= ~StickyFlag_W;
                    mino.sticky_ = sticky;
                }
            }
        }
        public void ClearTopLine(int linecnt)
        {
            // Each ClearLine call advances curMinBlockY_ when it clears that row, so successive
            // passes take the next row down. With the top at 30, a linecnt of 2 clears rows 30 and
            // 31.
            for (int i = 0; i < linecnt; ++i)
            {
                if (curMinBlockY_ < height_)
                {
                    ClearLine(curMinBlockY_);
                }
            }
        }
        public void ClearLine(int idx)
        {
            // Advances the top marker by one row only, even if the rows below are also empty.
            if (idx == curMinBlockY_)
            {
                ++curMinBlockY_;
            }

            for (int x = 0; x < width_; ++x)
            {
                grids_[x + idx * width_].empty_ = true;
            }

            for (int x = 0; x < width_; ++x)
            {
                // Unlinks the row above from the cleared row (its south flag) and the row below
                // (its north flag), so no sticky link points into empty cells.
                if (idx > 0)
                {
                    Mino m = grids_[x + (idx - 1) * width_].mino_;
                    int s = m.sticky_;
                    s &= ~StickyFlag_S;
                    m.sticky_ = s;
                }
                if (idx < height_ - 1)
                {
                    Mino m = grids_[x + (idx + 1) * width_].mino_;
                    int s = m.sticky_;
                    s &= ~StickyFlag_N;
                    m.sticky_ = s;
                }
            }

            // Each receiver is told the index of the cleared row after the grid has been updated.
            for (int i = 0; i < gamePlay_.eventReceivers_.Count; ++i)
            {
                gamePlay_.eventReceivers_[i].ClearLine(idx);
            }
        }
    }
}
