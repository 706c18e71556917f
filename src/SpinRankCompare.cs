public partial class garlic
{
    /// <summary>
    /// Spin評価管理クラス
    /// </summary>
    public partial class SpinRankCompare
    {
        // roostとかoutとかjoysとか色々サイト見て考えてみる

        // ミノ種類
        private const int MINO_TYPE_O = 0;
        /// <summary>
        /// Mino type codes 0 to 6 choose which of the seven per-type list arrays AddCompareList and
        /// GetSpinRank read or write. A code outside this range matches no switch case in either
        /// method.
        /// </summary>
        private const int MINO_TYPE_I = 1;
        private const int MINO_TYPE_T = 2;
        private const int MINO_TYPE_L = 3;
        private const int MINO_TYPE_J = 4;
        private const int MINO_TYPE_S = 5;
        private const int MINO_TYPE_Z = 6;

        // 向き
        private const int FACE_NORTH = 0;
        /// <summary>
        /// Face codes 0 to 3 are used directly as indices into each per-type array. A face value
        /// must therefore be non-negative and below FaceType_Count, or the array access throws
        /// IndexOutOfRangeException.
        /// </summary>
        private const int FACE_EAST = 1;
        private const int FACE_SOUTH = 2;
        private const int FACE_WEST = 3;

        // レベル
        private const int LEVEL_BEGINNER = 0;
        /// <summary>
        /// Level codes drive the rank adjustment at the end of GetSpinRank. Levels 0 and 1 discard
        /// any match, level 2 keeps it, and levels 3 to 5 raise its integer value by two.
        /// </summary>
        private const int LEVEL_EASY = 1;
        private const int LEVEL_INTERMEDIATE = 2;
        private const int LEVEL_EXPERT = 3;
        private const int LEVEL_VETERAN = 4;
        private const int LEVEL_CHAOS = 5;

        /// <summary>
        /// There is one array per mino type, each holding one rule list per face. The arrays are
        /// allocated here, but every slot stays null until the constructor loop fills it.
        /// </summary>
        protected System.Collections.Generic.List<SpinRankCompData>[] m_listCompareData_TypeT = new System.Collections.Generic.List<SpinRankCompData>[FaceType_Count];
        protected System.Collections.Generic.List<SpinRankCompData>[] m_listCompareData_TypeI = new System.Collections.Generic.List<SpinRankCompData>[FaceType_Count];
        protected System.Collections.Generic.List<SpinRankCompData>[] m_listCompareData_TypeO = new System.Collections.Generic.List<SpinRankCompData>[FaceType_Count];
        protected System.Collections.Generic.List<SpinRankCompData>[] m_listCompareData_TypeS = new System.Collections.Generic.List<SpinRankCompData>[FaceType_Count];
        protected System.Collections.Generic.List<SpinRankCompData>[] m_listCompareData_TypeZ = new System.Collections.Generic.List<SpinRankCompData>[FaceType_Count];
        protected System.Collections.Generic.List<SpinRankCompData>[] m_listCompareData_TypeJ = new System.Collections.Generic.List<SpinRankCompData>[FaceType_Count];
        protected System.Collections.Generic.List<SpinRankCompData>[] m_listCompareData_TypeL = new System.Collections.Generic.List<SpinRankCompData>[FaceType_Count];

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SpinRankCompare()
        {
            // Every list must exist before the Initialize calls below run. Those calls go through
            // AddCompareList, which appends to the list for the given type and face and would find
            // a null slot otherwise.
            for (int i = 0; i < FaceType_Count; i++)
            {
                this.m_listCompareData_TypeT[i] = new System.Collections.Generic.List<SpinRankCompData>();
                this.m_listCompareData_TypeI[i] = new System.Collections.Generic.List<SpinRankCompData>();
                this.m_listCompareData_TypeO[i] = new System.Collections.Generic.List<SpinRankCompData>();
                this.m_listCompareData_TypeS[i] = new System.Collections.Generic.List<SpinRankCompData>();
                this.m_listCompareData_TypeZ[i] = new System.Collections.Generic.List<SpinRankCompData>();
                this.m_listCompareData_TypeJ[i] = new System.Collections.Generic.List<SpinRankCompData>();
                this.m_listCompareData_TypeL[i] = new System.Collections.Generic.List<SpinRankCompData>();
            }

            // T：Tスピンの初期状態
            this.Initialize_T_North();  // T：Tスピン(初期状態)
            this.Initialize_T_South();  // T：Tスピン(180回転)
            this.Initialize_T_East();   // T：Tスピン(右回転)
            this.Initialize_T_West();   // T：Tスピン(左回転)

            // I：Iスピンの初期状態
            this.Initialize_I_North();  // I：Iスピン(初期状態)
            this.Initialize_I_South();  // I：Iスピン(180回転)
            this.Initialize_I_East();   // I：Iスピン(右回転)
            this.Initialize_I_West();   // I：Iスピン(左回転)

            // O：Oスピンの初期状態
            this.Initialize_O_North();  // O：Oスピン(初期状態)
            this.Initialize_O_South();  // O：Oスピン(180回転)
            this.Initialize_O_East();   // O：Oスピン(右回転)
            this.Initialize_O_West();   // O：Oスピン(左回転)

            // S：Sスピンの初期状態
            this.Initialize_S_North();  // S：Sスピン(初期状態)
            this.Initialize_S_South();  // S：Sスピン(180回転)
            this.Initialize_S_East();   // S：Sスピン(右回転)
            this.Initialize_S_West();   // S：Sスピン(左回転)

            // Z：Zスピンの初期状態
            this.Initialize_Z_North();  // Z：Zスピン(初期状態)
            this.Initialize_Z_South();  // Z：Zスピン(180回転)
            this.Initialize_Z_East();   // Z：Zスピン(右回転)
            this.Initialize_Z_West();   // Z：Zスピン(左回転)

            // J：Jスピンの初期状態
            this.Initialize_J_North();  // J：Jスピン(初期状態)
            this.Initialize_J_South();  // J：Jスピン(180回転)
            // Each J method in this class appends only to the list for its own face. Calling East
            // before West here therefore leaves both lists exactly as any other call order would.
            this.Initialize_J_East();   // J：Jスピン(右回転)
            this.Initialize_J_West();   // J：Jスピン(左回転)

            // L：Lスピンの初期状態
            this.Initialize_L_North();  // L：Lスピン(初期状態)
            this.Initialize_L_South();  // L：Lスピン(180回転)
            this.Initialize_L_East();   // L：Lスピン(右回転)
            this.Initialize_L_West();   // L：Lスピン(左回転)
        }

        /// <summary>
        /// 比較用リストの追加
        /// リストの登録先インデックスを返す
        /// </summary>
        public int AddCompareList(int iTetriMinoType, int iFace, SpinRank spinRank)
        {
            // A fresh entry is created and initialised with its type, face and rank on every call.
            // Repeating a call with identical arguments produces a separate entry each time.
            SpinRankCompData sCompData = new SpinRankCompData();
            // The index stays 0 if the type code matches none of the cases. In that case the new
            // entry is stored in no list.
            int iRetIndex = 0;
            sCompData.Initialize(iTetriMinoType, iFace, spinRank);

            switch (iTetriMinoType)
            {
                case MINO_TYPE_O:
                    m_listCompareData_TypeO[iFace].Add(sCompData);
                    iRetIndex = m_listCompareData_TypeO[iFace].Count - 1;
                    break;
                case MINO_TYPE_I:
                    m_listCompareData_TypeI[iFace].Add(sCompData);
                    iRetIndex = m_listCompareData_TypeI[iFace].Count - 1;
                    break;
                case MINO_TYPE_T:
                    m_listCompareData_TypeT[iFace].Add(sCompData);
                    iRetIndex = m_listCompareData_TypeT[iFace].Count - 1;
                    break;
                case MINO_TYPE_L:
                    m_listCompareData_TypeL[iFace].Add(sCompData);
                    iRetIndex = m_listCompareData_TypeL[iFace].Count - 1;
                    break;
                case MINO_TYPE_J:
                    m_listCompareData_TypeJ[iFace].Add(sCompData);
                    // Count - 1 after Add is the position of the entry just appended. For example,
                    // the third north J rule gets index 2, which Initialize_J_North uses to attach
                    // its offsets and points.
                    iRetIndex = m_listCompareData_TypeJ[iFace].Count - 1;
                    break;
                case MINO_TYPE_S:
                    m_listCompareData_TypeS[iFace].Add(sCompData);
                    iRetIndex = m_listCompareData_TypeS[iFace].Count - 1;
                    break;
                case MINO_TYPE_Z:
                    m_listCompareData_TypeZ[iFace].Add(sCompData);
                    iRetIndex = m_listCompareData_TypeZ[iFace].Count - 1;
                    break;
            }

            return iRetIndex;
        }

        /// <summary>
        /// 回転種類の取得
        /// </summary>
        /// <param name="iTetriminoType">ミノ</param>
        /// <param name="iLevel">レベル</param>
        /// <param name="iFace">回転種類</param>
        /// <param name="iX">x</param>
        /// <param name="iY">y</param>
        /// <param name="playfield">playfield</param>
        public SpinRank GetSpinRank(int iTetriminoType, int iLevel, int iFace, int iX, int iY, Playfield playfield)
        {
            // -1 stands for no match. It survives the type switch when the face list is empty,
            // when no entry's IsMatch succeeds, or when the type code is unknown.
            int iIsRankRet = -1;

            switch (iTetriminoType)
            {
                case MINO_TYPE_O:
                    for (int i = 0; i < this.m_listCompareData_TypeO[iFace].Count; i++)
                    {
                        // Entries are tested in the order they were registered, and the loop
                        // breaks on the first success. An earlier entry therefore decides the rank
                        // even if a later entry would also match; the other type branches work the
                        // same way.
                        if (this.m_listCompareData_TypeO[iFace][i].IsMatch(iX, iY, playfield))
                        {
                            iIsRankRet = (int)this.m_listCompareData_TypeO[iFace][i].GetSpinRank();
                            break;
                        }
                    }
                    break;
                case MINO_TYPE_T:
                    for (int i = 0; i < this.m_listCompareData_TypeT[iFace].Count; i++)
                    {
                        if (this.m_listCompareData_TypeT[iFace][i].IsMatch(iX, iY, playfield))
                        {
                            iIsRankRet = (int)this.m_listCompareData_TypeT[iFace][i].GetSpinRank();
                            break;
                        }
                    }
                    break;
                case MINO_TYPE_I:
                    for (int i = 0; i < this.m_listCompareData_TypeI[iFace].Count; i++)
                    {
                        if (this.m_listCompareData_TypeI[iFace][i].IsMatch(iX, iY, playfield))
                        {
                            iIsRankRet = (int)this.m_listCompareData_TypeI[iFace][i].GetSpinRank();
                            break;
                        }
                    }
                    break;
                case MINO_TYPE_L:
                    for (int i = 0; i < this.m_listCompareData_TypeL[iFace].Count; i++)
                    {
                        if (this.m_listCompareData_TypeL[iFace][i].IsMatch(iX, iY, playfield))
                        {
                            iIsRankRet = (int)this.m_listCompareData_TypeL[iFace][i].GetSpinRank();
                            break;
                        }
                    }
                    break;
                case MINO_TYPE_J:
                    // In the west J list, every Rank_B entry was appended before the Rank_C ones.
                    // A west placement matched by entries of both ranks therefore gets Rank_B from
                    // this loop.
                    for (int i = 0; i < this.m_listCompareData_TypeJ[iFace].Count; i++)
                    {
                        if (this.m_listCompareData_TypeJ[iFace][i].IsMatch(iX, iY, playfield))
                        {
                            iIsRankRet = (int)this.m_listCompareData_TypeJ[iFace][i].GetSpinRank();
                            break;
                        }
                    }
                    break;
                case MINO_TYPE_S:
                    for (int i = 0; i < this.m_listCompareData_TypeS[iFace].Count; i++)
                    {
                        if (this.m_listCompareData_TypeS[iFace][i].IsMatch(iX, iY, playfield))
                        {
                            iIsRankRet = (int)this.m_listCompareData_TypeS[iFace][i].GetSpinRank();
                            break;
                        }
                    }
                    break;
                case MINO_TYPE_Z:
                    for (int i = 0; i < this.m_listCompareData_TypeZ[iFace].Count; i++)
                    {
                        if (this.m_listCompareData_TypeZ[iFace][i].IsMatch(iX, iY, playfield))
                        {
                            iIsRankRet = (int)this.m_listCompareData_TypeZ[iFace][i].GetSpinRank();
                            break;
                        }
                    }
                    break;
            }

            // Beginnerは回転アルゴリズム利用しない
            // レベルによる評価補正を加える
            switch (iLevel)
            {
                // Let r be the matched rank cast to int. At beginner and easy, r becomes -1; at
                // intermediate it stays r; at expert, veteran and chaos it becomes r + 2. An
                // unmatched -1 stays -1 at every level, because the last branch adds only when r
                // is at least 0.
                case LEVEL_BEGINNER:
                case LEVEL_EASY:
                    if (iIsRankRet >= 0){ iIsRankRet = -1; }
                    break;
                case LEVEL_INTERMEDIATE:
                    // This branch only rewrites values already below zero to -1, so a matched rank
                    // passes through unchanged.
                    if (iIsRankRet < 0){ iIsRankRet = -1; }
                    break;
                case LEVEL_EXPERT:
                case LEVEL_VETERAN:
                case LEVEL_CHAOS:
                    // The +2 is applied to the integer form of the rank. GetSpinRankfromInt
                    // therefore receives a value two above the one the matching entry stored.
                    if (iIsRankRet >= 0){ iIsRankRet += 2; }
                    break;
            }

            // A level outside 0 to 5 matches no case above, so the value from the rule scan is
            // converted as it stands.
            return GetSpinRankfromInt(iIsRankRet);
        }
    }
}
