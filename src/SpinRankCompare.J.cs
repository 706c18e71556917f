public partial class garlic
{
    /// <summary>
    /// Jスピン　比較情報設定クラス
    /// </summary>
    public partial class SpinRankCompare
    {
        /// <summary>
        /// Jスピン：初期状態
        /// </summary>
        protected void Initialize_J_North()
        {
            // index always holds the slot AddCompareList just returned. The AddCheckLineOffset and
            // AddCheckPoint calls after each registration therefore configure the entry most
            // recently appended to the north J list. Reusing a stale index would attach points to
            // an earlier rule instead.
            int index;

            #region A:Jスピン(初期状態) 

            // 差分回転点SRS
            // ■■■
            // 　　■
            int[] iLineOffsets = { 0, 1 };
            // The offsets 0 and 1 and the maximum 2 are passed unchanged to all nine north entries
            // below, so editing either value here changes every north rule at once. In this
            // method, as in the other three J methods, the maximum equals the array length.
            int iLineOffsetMax = 2;

            // Every north entry is registered with Rank_C. GetSpinRank returns the first matching
            // entry, but reordering the north rules cannot change the rank it finds for this face,
            // only which entry supplies it.
            index = this.AddCompareList(MINO_TYPE_J, FACE_NORTH, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(-1, 0);// 左にブロック
            // The first three rules each use two points on second value 0, one on each side of
            // zero. They are (-1,0) with (1,0), then (-1,0) with (2,0), then (-2,0) with (1,0), so
            // one side widens by one step at a time.
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(1, 0);// 右にブロック(下)

            index = this.AddCompareList(MINO_TYPE_J, FACE_NORTH, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(-1, 0);// 左にブロック
            // Only the second point differs from the rule above: first value 2 instead of 1, while
            // the other point stays at -1.
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(2, 0);// 左にブロック

            index = this.AddCompareList(MINO_TYPE_J, FACE_NORTH, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            // This mirrors the previous widening: the negative point moves out to -2 while the
            // positive one returns to 1.
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(-2, 0);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(1, 0);// 左にブロック

            // mini
            index = this.AddCompareList(MINO_TYPE_J, FACE_NORTH, SpinRank.Rank_C);
            // The six mini rules each add three points rather than two. Each has one point on
            // second value -1 with first value 2 or 1, one on second value 0 with first value -1
            // or -2, and a far point whose position is the only thing varied inside each group of
            // three.
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(2, -1);// 右端ブロック+左
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(-1, 0);// 左奥ブロック
            // The first far point is (3,0). The next two rules keep (2,-1) and (-1,0) and move it
            // to (4,0) and then (3,1).
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(3, 0);

            index = this.AddCompareList(MINO_TYPE_J, FACE_NORTH, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(2, -1);// 右端ブロック+左
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(-1, 0);// 左奥ブロック
            // Identical to the rule above except for the far point at (4,0), one step further
            // along the first value.
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(4, 0);

            index = this.AddCompareList(MINO_TYPE_J, FACE_NORTH, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(2, -1);// 右端ブロック+左
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(-1, 0);// 左奥ブロック
            // The far point is at (3,1), one step along the second value from the first mini
            // rule's (3,0).
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(3, 1);

            index = this.AddCompareList(MINO_TYPE_J, FACE_NORTH, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            // Second group of three: the second-value -1 point shifts to first value 1 and the
            // second-value 0 point to -2. The far point takes (3,0), (4,0) and (4,1) in turn, and
            // this first rule registers its points in a different call order from the two after
            // it.
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(-2, 0);// 左奥ブロック
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(1, -1);// 右端ブロック+左
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(3, 0);

            index = this.AddCompareList(MINO_TYPE_J, FACE_NORTH, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(1, -1);// 右端ブロック+左
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(-2, 0);// 左奥ブロック
            // The far point is at (4,0); the other two points are as in the rule above.
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(4, 0);

            index = this.AddCompareList(MINO_TYPE_J, FACE_NORTH, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(1, -1);// 右端ブロック+左
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(-2, 0);// 左奥ブロック
            // The far point is at (4,1). This is the last north entry, so it is tested after all
            // the others for this face.
            this.m_listCompareData_TypeJ[FACE_NORTH][index].AddCheckPoint(4, 1);

            #endregion
        }

        /// <summary>
        /// Jスピン：180回転
        /// </summary>
        protected void Initialize_J_South()
        {
            // The offset array and its maximum are declared without values and assigned once
            // below, before the first entry is configured. Every south entry then receives the
            // same pair.
            int index;
            int[] iLineOffsets;
            int iLineOffsetMax;

            #region A:Jスピン(180回転) 

            // 差分回転点SRS
            // 　　■
            // ■■■
            iLineOffsets = new int[] { 1, 2 };
            // Offsets 1 and 2 replace the north method's 0 and 1, while the maximum stays 2,
            // matching the array's two elements.
            iLineOffsetMax = 2;

            // All nine south entries are Rank_C. The first three use four points each, keeping
            // (-1,0), (2,0) and (3,2) fixed. A fourth point on second value 2 slides through first
            // values 1, 0 and -1.
            index = this.AddCompareList(MINO_TYPE_J, FACE_SOUTH, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(-1, 0);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(2, 0);// 右にブロック(上)

            // This is the sliding point; the (3,2) registered after it is common to all three
            // four-point rules.
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(1, 2);// 右にブロック(下)
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(3, 2);

            index = this.AddCompareList(MINO_TYPE_J, FACE_SOUTH, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(-1, 0);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(2, 0);// 右にブロック(上)

            // The sliding point is at first value 0, one step lower than in the rule above.
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(0, 2);// 右にブロック(下)
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(3, 2);

            index = this.AddCompareList(MINO_TYPE_J, FACE_SOUTH, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(-1, 0);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(2, 0);// 右にブロック(上)

            // The sliding point is at first value -1, the same first value as the (-1,0) point
            // registered earlier in this entry.
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(-1, 2);// 右にブロック(下)
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(3, 2);

            // mini
            index = this.AddCompareList(MINO_TYPE_J, FACE_SOUTH, SpinRank.Rank_C);
            // Six mini rules follow, each with three points, in two mirrored trios. The first trio
            // keeps (-1,1) and (3,2) and moves its second-value 0 point from first value 2 down to
            // 0 across the three rules.
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(2, 0);
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(-1, 1);// 右端ブロック+左
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(3, 2);

            index = this.AddCompareList(MINO_TYPE_J, FACE_SOUTH, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            // The second-value 0 point is at first value 1; the other two points match the rule
            // above.
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(1, 0);
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(-1, 1);// 右端ブロック+左
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(3, 2);

            index = this.AddCompareList(MINO_TYPE_J, FACE_SOUTH, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            // The second-value 0 point is at first value 0, which the second trio then keeps
            // fixed.
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(0, 0);
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(-1, 1);// 右端ブロック+左
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(3, 2);

            index = this.AddCompareList(MINO_TYPE_J, FACE_SOUTH, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            // Second trio: (0,0) is fixed and the middle point jumps to (3,1). The second-value 2
            // point moves from first value 1 down to -1, reversing the roles the first trio gave
            // to second values 0 and 2.
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(0, 0);
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(3, 1);// 右端ブロック+左
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(1, 2);

            index = this.AddCompareList(MINO_TYPE_J, FACE_SOUTH, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(0, 0);
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(3, 1);// 右端ブロック+左
            // The second-value 2 point is at first value 0.
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(0, 2);

            index = this.AddCompareList(MINO_TYPE_J, FACE_SOUTH, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(0, 0);
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(3, 1);// 右端ブロック+左
            // The second-value 2 point is at first value -1. This is the last south entry and so
            // the last one tested for this face.
            this.m_listCompareData_TypeJ[FACE_SOUTH][index].AddCheckPoint(-1, 2);
            #endregion
        }

        /// <summary>
        /// Jスピン：左回転
        /// </summary>
        protected void Initialize_J_West()
        {
            // Same late-assignment pattern as the south method. The offsets assigned below are
            // shared by all twenty-nine west entries: twenty-four Rank_B and five Rank_C.
            int index;
            int[] iLineOffsets;
            int iLineOffsetMax;

            /*
             *      　■
             *      　■
             *  　　■■　
             */
            #region C:Jスピン(左回転) 

            // 差分回転点SRS
            //　　■
            //　　■
            // 　■■
            iLineOffsets = new int[] { 0, 1, 2 };
            // Three offsets, 0, 1 and 2, with maximum 3: one more offset than the north and south
            // methods use. The east method uses the same three.
            iLineOffsetMax = 3;

            // B評価
            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            // All Rank_B entries are appended before the Rank_C ones, and GetSpinRank stops at the
            // first entry whose IsMatch succeeds. A west placement matched by any B entry
            // therefore never reaches the C section, and moving a C entry above this point would
            // change that precedence.
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 0);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 1);// 左にブロック
            // (2,1) appears in each of the first twelve B entries. What varies is the other pair
            // of points, here (0,0) and (0,1).
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 1);// 右に下穴

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 0);// 左にブロック
            // (0,0) is kept, and the second point moves to (-1,1).
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-1, 1);// 左奥にブロック
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 1);// 右に下穴

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 0);// 左にブロック
            // The second point is pushed one step further, to (-2,1).
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-2, 1);// 左奥にブロック
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 1);// 右に下穴

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 0);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 1);// 右に下穴
            // The second point is now on second value 2 instead of 1, at (-1,2), combined with
            // (0,0).
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-1, 2);// 左上にブロック

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            // The only entry in the group of twelve with a point on second value -1, (0,-1),
            // paired here with (-1,1).
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, -1);// 上にブロック
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-1, 1);// 左奥にブロック
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 1);// 右に下穴

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            // The pair is (-1,1) and (0,1), both on second value 1 like the shared (2,1).
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-1, 1);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 1);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 1);// 右に下穴

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 1);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 1);// 右に下穴
            // (0,1) is kept from the rule above, with (-2,2) as the other point.
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-2, 2);// 左上にブロック

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 1);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 1);// 右に下穴
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-1, 2);// 左上にブロック

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 1);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 1);// 右に下穴
            // (0,1) is paired with (0,3), the only point on second value 3 among the first twelve.
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 3);

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 0);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 1);// 右に下穴
            // (0,0) again, now with (-1,2).
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-1, 2);// 左上にブロック

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 0);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 1);// 右に下穴
            // (0,0) with (-2,2), the lowest first value on second value 2 in this group.
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-2, 2);// 左上にブロック

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 1);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 1);// 右に下穴
            // The closing entry of the (2,1) group, with (0,1) and (-1,2).
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-1, 2);// 左上にブロック

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            // Twelve four-point B entries follow, in three blocks of four. In each block three
            // points stay fixed while the fourth cycles through (-1,2), (-1,1), (-2,1) and (-2,2).
            // This first block fixes (0,0), (2,0) and (2,2).
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 0);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 0);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-1, 2);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 2);

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 0);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 0);
            // The cycling point is at (-1,1).
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-1, 1);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 2);

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 0);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 0);
            // The cycling point is at (-2,1).
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-2, 1);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 2);

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 0);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 0);
            // The cycling point is at (-2,2), closing the first block.
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-2, 2);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 2);

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            // Second block: (2,-1) replaces (2,0), so the fixed points are (2,-1), (0,0) and
            // (2,2). The same four cycling points follow.
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, -1);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 0);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-1, 2);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 2);

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, -1);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 0);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-1, 1);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 2);

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, -1);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 0);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-2, 1);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 2);

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, -1);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 0);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-2, 2);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 2);

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            // Third block: back to (0,0) and (2,0), with (2,3) instead of (2,2) as the third fixed
            // point.
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 0);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 0);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-1, 2);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 3);

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 0);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 0);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-1, 1);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 3);

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 0);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 0);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-2, 1);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 3);

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_B);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 0);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 0);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-2, 2);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 3);

            // C評価
            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_C);
            // The five Rank_C entries are reached only when no B entry above matched. This one's
            // two points, (0,1) and (2,1), also appear together in several B entries, for example
            // the first B entry, which adds (0,0).
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 1);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 1);

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            // Three points, including (0,-1) and (-1,2). The B entry with (0,-1) uses (-1,1)
            // instead of (-1,2).
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, -1);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 1);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(-1, 2);

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 1);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 2);

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            // (0,0) and (2,0) are the first two points of the first and third four-point B blocks,
            // each of which adds two more.
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 0);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 0);

            index = this.AddCompareList(MINO_TYPE_J, FACE_WEST, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            // (0,0) with (2,1), the last west entry; both points also appear together in several B
            // entries above.
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(0, 0);
            this.m_listCompareData_TypeJ[FACE_WEST][index].AddCheckPoint(2, 1);
            #endregion
        }

        /// <summary>
        /// Jスピン：右回転
        /// </summary>
        protected void Initialize_J_East()
        {
            // Declared without values and assigned below; all seven east entries share the same
            // offsets.
            int index;
            int[] iLineOffsets;
            int iLineOffsetMax;

            #region D:Jスピン(右回転) 

            // E:mini
            iLineOffsets = new int[] { 0, 1, 2 };
            // The same three offsets and maximum as the west method. Every east entry is Rank_C,
            // so as with north and south, the east order affects only which entry matches first,
            // not the rank found.
            iLineOffsetMax = 3;

            index = this.AddCompareList(MINO_TYPE_J, FACE_EAST, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            // (2,-1) is common to the first six east entries. The first three also add (0,1) and
            // move a third point from (3,1) to (2,1) to (2,2).
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(2, -1);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(0, 1);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(3, 1);// 右に下穴

            index = this.AddCompareList(MINO_TYPE_J, FACE_EAST, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(2, -1);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(0, 1);// 左にブロック
            // The third point is at (2,1).
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(2, 1);// 右に下穴

            index = this.AddCompareList(MINO_TYPE_J, FACE_EAST, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(2, -1);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(0, 1);// 左にブロック
            // The third point is at (2,2).
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(2, 2);// 右に下穴

            index = this.AddCompareList(MINO_TYPE_J, FACE_EAST, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(2, -1);// 左にブロック
            // The next three entries use four points: (2,-1), (0,0) and two more. Here the extra
            // pair is (0,1) and (3,1), so this entry holds all the points of the first east entry
            // plus (0,0). Because the first entry was appended earlier, it is tested before this
            // wider one.
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(0, 0);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(0, 1);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(3, 1);// 右に下穴

            index = this.AddCompareList(MINO_TYPE_J, FACE_EAST, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(2, -1);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(0, 0);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(3, 1);// 右に下穴
            // (0,1) is replaced by (0,2), one step further along the second value, while (3,1)
            // stays.
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(0, 2);// 右に下穴

            index = this.AddCompareList(MINO_TYPE_J, FACE_EAST, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(2, -1);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(0, 0);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(3, 1);// 右に下穴
            // (0,2) is swapped for (-1,2), keeping (2,-1), (0,0) and (3,1).
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(-1, 2);// 右に下穴

            index = this.AddCompareList(MINO_TYPE_J, FACE_EAST, SpinRank.Rank_C);
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckLineOffset(iLineOffsets, iLineOffsetMax);
            // The last east entry: the shared (2,-1) moves to (1,-1), with (0,1) and (2,1) as in
            // the second east entry.
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(1, -1);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(0, 1);// 左にブロック
            this.m_listCompareData_TypeJ[FACE_EAST][index].AddCheckPoint(2, 1);// 右に下穴

            #endregion

        }

    }
}
