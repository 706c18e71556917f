
/*
 * Builds, at set-up time, the fixed tables of spin-rank comparison entries for two piece shapes, Z
 * and L, with one method per facing direction. Each method registers entries through
 * AddCompareList, which takes a shape code (6 in every Z method, 3 in every L method), a direction
 * number and a SpinRank, and returns the index of the new entry. The calls that follow use that
 * index to reach the entry through m_listCompareData_TypeZ or m_listCompareData_TypeL, whose outer
 * index is the same direction number. Every entry gets one AddCheckLineOffset call with the
 * method's shared offset array and count, then two to four AddCheckPoint coordinate pairs. The
 * methods return nothing and only add to these shared lists.
 */
#region ガーリック

public partial class garlic
{
#region ひかえめ
    /// <summary>
    /// スピンのランク判定管理者
    /// </summary>
    public partial class SpinRankCompare
    {
        /// <summary>
        /// [-Z型]南
        /// </summary>
        protected void Initialize_Z_South()
        {
            // idx is overwritten by every AddCompareList call, so each block of AddCheckLineOffset
            // and AddCheckPoint calls after it applies only to the entry just created. Moving one
            // of those calls above its AddCompareList would attach it to the previous entry
            // instead.
            int idx;                        //m_ListCompareDataの添字用変数
            // The south-facing Z entries use offsets 1 and 2 and do not start at 0, unlike the
            // west and east Z methods. Every entry in this method is given this same array.
            int[] offsetArray = { 1, 2 };   //オフセットX座標(に)
            // In every method of this file the count passed with the array equals the array's
            // length, here 2 for { 1, 2 }. Change the two together.
            int blockMax = 2;               //壁面検査回数(のにしお)


            //
            // 比較データ - (-Z) - 南向き - C
            //
            idx = AddCompareList(6, 2, SpinRank.Rank_C);
            // AddCompareList gets direction 2, and the same 2 is the outer index here, so idx is
            // used in the list for that direction; if you change one, change the other. This first
            // south entry has only two check points, (-1, 1) and (2, 1), which share second
            // coordinate 1. The note at the end of each AddCheckLineOffset line is a free-form
            // sketch that the code never reads.
            m_listCompareData_TypeZ[2][idx].AddCheckLineOffset(offsetArray, blockMax); //3-5- x
            m_listCompareData_TypeZ[2][idx].AddCheckPoint(-1, 1);
            m_listCompareData_TypeZ[2][idx].AddCheckPoint(2, 1);
            //
            idx = AddCompareList(6, 2, SpinRank.Rank_C);
            // Shape, direction, rank, offsets and count repeat from the entry above, so entries in
            // a method differ only in their point sets. This one adds (0, 0) and moves the
            // right-hand point from first coordinate 2 to 3.
            m_listCompareData_TypeZ[2][idx].AddCheckLineOffset(offsetArray, blockMax); //0-35 x
            m_listCompareData_TypeZ[2][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeZ[2][idx].AddCheckPoint(-1, 1);
            m_listCompareData_TypeZ[2][idx].AddCheckPoint(3, 1);
            //
            idx = AddCompareList(6, 2, SpinRank.Rank_C);
            // The point with first coordinate -1 moves to second coordinate 2 while (3, 1) stays,
            // so the three points (0, 0), (3, 1), (-1, 2) use the second coordinates 0, 1 and 2
            // once each.
            m_listCompareData_TypeZ[2][idx].AddCheckLineOffset(offsetArray, blockMax); //0-3-5 x
            m_listCompareData_TypeZ[2][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeZ[2][idx].AddCheckPoint(3, 1);
            m_listCompareData_TypeZ[2][idx].AddCheckPoint(-1, 2);
            //
            idx = AddCompareList(6, 2, SpinRank.Rank_C);
            // Both outer points now share second coordinate 2, as (-1, 2) and (3, 2), and (0, 0)
            // is kept from the two entries above.
            m_listCompareData_TypeZ[2][idx].AddCheckLineOffset(offsetArray, blockMax); //0- -25 x
            m_listCompareData_TypeZ[2][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeZ[2][idx].AddCheckPoint(-1, 2);
            m_listCompareData_TypeZ[2][idx].AddCheckPoint(3, 2);
            //
            idx = AddCompareList(6, 2, SpinRank.Rank_C);
            // This entry and the last one have no negative coordinates; every point has first
            // coordinate 0 or 3.
            m_listCompareData_TypeZ[2][idx].AddCheckLineOffset(offsetArray, blockMax); //03- -5 x
            m_listCompareData_TypeZ[2][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeZ[2][idx].AddCheckPoint(3, 1);
            m_listCompareData_TypeZ[2][idx].AddCheckPoint(0, 2);
            //
            idx = AddCompareList(6, 2, SpinRank.Rank_C);
            // Last south Z entry. With it the method has added six Rank_C entries, all with the
            // same offsets and count.
            m_listCompareData_TypeZ[2][idx].AddCheckLineOffset(offsetArray, blockMax); //03- -25 x
            m_listCompareData_TypeZ[2][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeZ[2][idx].AddCheckPoint(0, 2);
            m_listCompareData_TypeZ[2][idx].AddCheckPoint(3, 2);
        }

        /// <summary>
        /// [-Z型]西
        /// </summary>
        protected void Initialize_Z_West()
        {
            // Every AddCompareList call in this method passes 3, and every access after it uses
            // m_listCompareData_TypeZ[3], so all six entries go into the west list.
            int idx;                            //m_ListCompareDataの添字用変数
            // Three offsets here, against two in the south method. The local comments call the
            // three-value arrays Z offsets and the two-value ones X offsets.
            int[] offsetArray = { 0, 1, 2 };   //オフセットZ座標(に)
            // Set to 3 to match the three-value offsetArray.
            int blockMax = 3;               //壁面検査回数(のにしお)

            //
            // 比較データ - (-Z) - 西向き - B
            //
            idx = AddCompareList(6, 3, SpinRank.Rank_B);
            // All six west entries use SpinRank.Rank_B, while the south Z entries use Rank_C. This
            // first one has four points, the most any entry in this file has: (0, 0), (2, 0), (-1,
            // 1), (2, 2).
            m_listCompareData_TypeZ[3][idx].AddCheckLineOffset(offsetArray, blockMax); //0- -2= x
            m_listCompareData_TypeZ[3][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeZ[3][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeZ[3][idx].AddCheckPoint(-1, 1);
            m_listCompareData_TypeZ[3][idx].AddCheckPoint(2, 2);
            //
            idx = AddCompareList(6, 3, SpinRank.Rank_B);
            // This matches the previous entry except that the -1 point moves from second
            // coordinate 1 to 2, leaving two points at second coordinate 0 and two at 2.
            m_listCompareData_TypeZ[3][idx].AddCheckLineOffset(offsetArray, blockMax); //03- x
            m_listCompareData_TypeZ[3][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeZ[3][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeZ[3][idx].AddCheckPoint(-1, 2);
            m_listCompareData_TypeZ[3][idx].AddCheckPoint(2, 2);
            //
            idx = AddCompareList(6, 3, SpinRank.Rank_B);
            // Only three points: the pair (0, 0), (2, 0) from the two entries above, plus (1, 2).
            m_listCompareData_TypeZ[3][idx].AddCheckLineOffset(offsetArray, blockMax); //03- --2 x
            m_listCompareData_TypeZ[3][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeZ[3][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeZ[3][idx].AddCheckPoint(1, 2);
            //
            idx = AddCompareList(6, 3, SpinRank.Rank_B);
            // This entry and the last two keep (0, 0) but drop (2, 0). Here the other two points
            // are (-1, 1) and (2, 1).
            m_listCompareData_TypeZ[3][idx].AddCheckLineOffset(offsetArray, blockMax); //0-3- = x
            m_listCompareData_TypeZ[3][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeZ[3][idx].AddCheckPoint(-1, 1);
            m_listCompareData_TypeZ[3][idx].AddCheckPoint(2, 1);
            //
            idx = AddCompareList(6, 3, SpinRank.Rank_B);
            // (-1, 1) from the previous entry is kept, and (2, 1) is replaced by (1, 2).
            m_listCompareData_TypeZ[3][idx].AddCheckLineOffset(offsetArray, blockMax); //0-3- -2 x
            m_listCompareData_TypeZ[3][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeZ[3][idx].AddCheckPoint(-1, 1);
            m_listCompareData_TypeZ[3][idx].AddCheckPoint(1, 2);
            //
            idx = AddCompareList(6, 3, SpinRank.Rank_B);
            // The two points from entry four swap second coordinates: here they are (2, 1) and
            // (-1, 2).
            m_listCompareData_TypeZ[3][idx].AddCheckLineOffset(offsetArray, blockMax); //0-3- ==2 x
            m_listCompareData_TypeZ[3][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeZ[3][idx].AddCheckPoint(2, 1);
            m_listCompareData_TypeZ[3][idx].AddCheckPoint(-1, 2);
        }

        /// <summary>
        /// [-Z型]東
        /// </summary>
        protected void Initialize_Z_East()
        {
            // East Z uses direction 1, both in AddCompareList and as the outer index of
            // m_listCompareData_TypeZ.
            int idx;                            //m_ListCompareDataの添字用変数
            // The same three offsets and count as the west method.
            int[] offsetArray = { 0, 1, 2 };   //オフセットZ座標(に)
            int blockMax = 3;               //壁面検査回数(のにしお)

            //
            // 比較データ - (-Z) - 東向き - B
            //
            idx = AddCompareList(6, 1, SpinRank.Rank_B);
            // Each of the first five east entries equals the west entry in the same position with
            // 1 added to every first coordinate. For example, west (0, 0), (2, 0), (-1, 1), (2, 2)
            // becomes (1, 0), (3, 0), (0, 1), (3, 2) here.
            m_listCompareData_TypeZ[1][idx].AddCheckLineOffset(offsetArray, blockMax); //1- =0 x
            m_listCompareData_TypeZ[1][idx].AddCheckPoint(1, 0);
            m_listCompareData_TypeZ[1][idx].AddCheckPoint(3, 0);
            m_listCompareData_TypeZ[1][idx].AddCheckPoint(0, 1);
            m_listCompareData_TypeZ[1][idx].AddCheckPoint(3, 2);
            //
            idx = AddCompareList(6, 1, SpinRank.Rank_B);
            // Shifted copy of the second west entry: west (-1, 2) + 1 gives (0, 2).
            m_listCompareData_TypeZ[1][idx].AddCheckLineOffset(offsetArray, blockMax); //1- = = x
            m_listCompareData_TypeZ[1][idx].AddCheckPoint(1, 0);
            m_listCompareData_TypeZ[1][idx].AddCheckPoint(3, 0);
            m_listCompareData_TypeZ[1][idx].AddCheckPoint(0, 2);
            m_listCompareData_TypeZ[1][idx].AddCheckPoint(3, 2);
            //
            idx = AddCompareList(6, 1, SpinRank.Rank_B);
            // Shifted copy of the third west entry: (1, 2) becomes (2, 2).
            m_listCompareData_TypeZ[1][idx].AddCheckLineOffset(offsetArray, blockMax); //1- == x
            m_listCompareData_TypeZ[1][idx].AddCheckPoint(1, 0);
            m_listCompareData_TypeZ[1][idx].AddCheckPoint(3, 0);
            m_listCompareData_TypeZ[1][idx].AddCheckPoint(2, 2);
            //
            idx = AddCompareList(6, 1, SpinRank.Rank_B);
            // The first entry without (3, 0): the points are (1, 0), (0, 1), (3, 1).
            m_listCompareData_TypeZ[1][idx].AddCheckLineOffset(offsetArray, blockMax); //1-= -2 x
            m_listCompareData_TypeZ[1][idx].AddCheckPoint(1, 0);
            m_listCompareData_TypeZ[1][idx].AddCheckPoint(0, 1);
            m_listCompareData_TypeZ[1][idx].AddCheckPoint(3, 1);
            //
            idx = AddCompareList(6, 1, SpinRank.Rank_B);
            // Shifted copy of the fifth west entry: (0, 0), (-1, 1), (1, 2) become (1, 0), (0, 1),
            // (2, 2).
            m_listCompareData_TypeZ[1][idx].AddCheckLineOffset(offsetArray, blockMax); //1= -2 = x
            m_listCompareData_TypeZ[1][idx].AddCheckPoint(1, 0);
            m_listCompareData_TypeZ[1][idx].AddCheckPoint(0, 1);
            m_listCompareData_TypeZ[1][idx].AddCheckPoint(2, 2);
            //
            idx = AddCompareList(6, 1, SpinRank.Rank_B);
            // This entry does not follow the shift pattern: its points (1, 0), (1, 1), (0, 2) all
            // have first coordinate 0 or 1.
            m_listCompareData_TypeZ[1][idx].AddCheckLineOffset(offsetArray, blockMax); //1==
            m_listCompareData_TypeZ[1][idx].AddCheckPoint(1, 0);
            m_listCompareData_TypeZ[1][idx].AddCheckPoint(1, 1);
            m_listCompareData_TypeZ[1][idx].AddCheckPoint(0, 2);
        }

        /// <summary>
        /// [-L型]北
        /// </summary>
        protected void Initialize_L_North()
        {
            // L methods pass shape code 3 to AddCompareList and index m_listCompareData_TypeL.
            // North uses direction 0 for both.
            int idx;                        //m_ListCompareDataの添字用変数
            // Two offsets, 0 and 1, so the count below is 2.
            int[] offsetArray = { 0, 1 };   //オフセットX座標(に)
            int blockMax = 2;               //壁面検査回数(のにしお)

            //
            // 比較データ - (-L) - 北向き - C
            //
            idx = AddCompareList(3, 0, SpinRank.Rank_C);
            // First of nine Rank_C north entries. The first three all contain (1, -1) and (4, 0);
            // -1 is lower than any other second coordinate these entries use.
            m_listCompareData_TypeL[0][idx].AddCheckLineOffset(offsetArray, blockMax);    //10-x2 x
            m_listCompareData_TypeL[0][idx].AddCheckPoint(1, -1);
            m_listCompareData_TypeL[0][idx].AddCheckPoint(-1, 0);
            m_listCompareData_TypeL[0][idx].AddCheckPoint(4, 0);
            //
            idx = AddCompareList(3, 0, SpinRank.Rank_C);
            // Differs from the previous entry only in the left point, which moves from first
            // coordinate -1 to -2.
            m_listCompareData_TypeL[0][idx].AddCheckLineOffset(offsetArray, blockMax);   //10-xx2 x
            m_listCompareData_TypeL[0][idx].AddCheckPoint(1, -1);
            m_listCompareData_TypeL[0][idx].AddCheckPoint(-2, 0);
            m_listCompareData_TypeL[0][idx].AddCheckPoint(4, 0);
            //
            idx = AddCompareList(3, 0, SpinRank.Rank_C);
            // The -2 point moves from second coordinate 0 to 1, while (1, -1) and (4, 0) stay.
            m_listCompareData_TypeL[0][idx].AddCheckLineOffset(offsetArray, blockMax);    //10-x2 xx
            m_listCompareData_TypeL[0][idx].AddCheckPoint(1, -1);
            m_listCompareData_TypeL[0][idx].AddCheckPoint(4, 0);
            m_listCompareData_TypeL[0][idx].AddCheckPoint(-2, 1);
            //
            idx = AddCompareList(3, 0, SpinRank.Rank_C);
            // The next three replace (1, -1) and (4, 0) with (0, -1) and (3, 0). Their third point
            // is (-1, 0), (-2, 0) or (-1, 1) in turn, the same pattern as the three entries above.
            m_listCompareData_TypeL[0][idx].AddCheckLineOffset(offsetArray, blockMax);    //10-3z
            m_listCompareData_TypeL[0][idx].AddCheckPoint(0, -1);
            m_listCompareData_TypeL[0][idx].AddCheckPoint(-1, 0);
            m_listCompareData_TypeL[0][idx].AddCheckPoint(3, 0);
            //
            idx = AddCompareList(3, 0, SpinRank.Rank_C);
            // Same as the previous entry with the left point at -2 and not -1.
            m_listCompareData_TypeL[0][idx].AddCheckLineOffset(offsetArray, blockMax);    //10-3xx
            m_listCompareData_TypeL[0][idx].AddCheckPoint(0, -1);
            m_listCompareData_TypeL[0][idx].AddCheckPoint(-2, 0);
            m_listCompareData_TypeL[0][idx].AddCheckPoint(3, 0);
            //
            idx = AddCompareList(3, 0, SpinRank.Rank_C);
            // The left point moves down to (-1, 1), as in the third entry.
            m_listCompareData_TypeL[0][idx].AddCheckLineOffset(offsetArray, blockMax);    //10-3 xx
            m_listCompareData_TypeL[0][idx].AddCheckPoint(0, -1);
            m_listCompareData_TypeL[0][idx].AddCheckPoint(3, 0);
            m_listCompareData_TypeL[0][idx].AddCheckPoint(-1, 1);
            //
            idx = AddCompareList(3, 0, SpinRank.Rank_C);
            // The last three entries have only two points each, all at second coordinate 0 and
            // none negative: (1, 0) with (3, 0) here.
            m_listCompareData_TypeL[0][idx].AddCheckLineOffset(offsetArray, blockMax);    //012-4
            m_listCompareData_TypeL[0][idx].AddCheckPoint(1, 0);
            m_listCompareData_TypeL[0][idx].AddCheckPoint(3, 0);
            //
            idx = AddCompareList(3, 0, SpinRank.Rank_C);
            // (0, 0) with (3, 0): the left point moves one step left of the previous entry's.
            m_listCompareData_TypeL[0][idx].AddCheckLineOffset(offsetArray, blockMax);    //0-234
            m_listCompareData_TypeL[0][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeL[0][idx].AddCheckPoint(3, 0);
            //
            idx = AddCompareList(3, 0, SpinRank.Rank_C);
            // (1, 0) with (4, 0): both points are one step right of the previous entry's.
            m_listCompareData_TypeL[0][idx].AddCheckLineOffset(offsetArray, blockMax);    //012-45
            m_listCompareData_TypeL[0][idx].AddCheckPoint(1, 0);
            m_listCompareData_TypeL[0][idx].AddCheckPoint(4, 0);
            //
        }

        /// <summary>
        /// [-L型]南
        /// </summary>
        protected void Initialize_L_South()
        {
            // South L uses direction 2 for AddCompareList and for the outer index of
            // m_listCompareData_TypeL.
            int idx;                        //m_ListCompareDataの添字用変数
            // Offsets 1 and 2, the same as the south Z method, with count 2.
            int[] offsetArray = { 1, 2 };   //オフセットX座標(に)
            int blockMax = 2;               //壁面検査回数(のにしお)

            //
            // 比較データ - (-L) - 南向き - C
            //
            idx = AddCompareList(3, 2, SpinRank.Rank_C);
            // Nine Rank_C entries. The first three share (2, 0) and (-1, 1), and their third
            // point, at second coordinate 2, has first coordinate 1, 2 and then 3.
            m_listCompareData_TypeL[2][idx].AddCheckLineOffset(offsetArray, blockMax);    //23-1- x
            m_listCompareData_TypeL[2][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[2][idx].AddCheckPoint(-1, 1);
            m_listCompareData_TypeL[2][idx].AddCheckPoint(1, 2);
            //
            idx = AddCompareList(3, 2, SpinRank.Rank_C);
            // Third point (2, 2), one step right of the entry above.
            m_listCompareData_TypeL[2][idx].AddCheckLineOffset(offsetArray, blockMax);    //23-1- x2
            m_listCompareData_TypeL[2][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[2][idx].AddCheckPoint(-1, 1);
            m_listCompareData_TypeL[2][idx].AddCheckPoint(2, 2);
            //
            idx = AddCompareList(3, 2, SpinRank.Rank_C);
            // Third point (3, 2), completing the 1, 2, 3 run.
            m_listCompareData_TypeL[2][idx].AddCheckLineOffset(offsetArray, blockMax);    //23-1- x=
            m_listCompareData_TypeL[2][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[2][idx].AddCheckPoint(-1, 1);
            m_listCompareData_TypeL[2][idx].AddCheckPoint(3, 2);
            //
            idx = AddCompareList(3, 2, SpinRank.Rank_C);
            // The next three share (3, 1) and (-1, 2), and their first point is (0, 0), (1, 0) or
            // (2, 0).
            m_listCompareData_TypeL[2][idx].AddCheckLineOffset(offsetArray, blockMax);    //023-1- -1
            m_listCompareData_TypeL[2][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeL[2][idx].AddCheckPoint(3, 1);
            m_listCompareData_TypeL[2][idx].AddCheckPoint(-1, 2);
            //
            idx = AddCompareList(3, 2, SpinRank.Rank_C);
            // First point (1, 0); the other two are unchanged.
            m_listCompareData_TypeL[2][idx].AddCheckLineOffset(offsetArray, blockMax);    //1-32- -1
            m_listCompareData_TypeL[2][idx].AddCheckPoint(1, 0);
            m_listCompareData_TypeL[2][idx].AddCheckPoint(3, 1);
            m_listCompareData_TypeL[2][idx].AddCheckPoint(-1, 2);
            //
            idx = AddCompareList(3, 2, SpinRank.Rank_C);
            // First point (2, 0), the same first point as the opening three entries.
            m_listCompareData_TypeL[2][idx].AddCheckLineOffset(offsetArray, blockMax);    //23-1- -1 x2
            m_listCompareData_TypeL[2][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[2][idx].AddCheckPoint(3, 1);
            m_listCompareData_TypeL[2][idx].AddCheckPoint(-1, 2);
            //
            idx = AddCompareList(3, 2, SpinRank.Rank_C);
            // The last three entries have four points each: (0, 0), (3, 0), (-1, 2), and a fourth
            // at second coordinate 2 whose first coordinate is 1, 2 or 3.
            m_listCompareData_TypeL[2][idx].AddCheckLineOffset(offsetArray, blockMax);    //023-1- = =
            m_listCompareData_TypeL[2][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeL[2][idx].AddCheckPoint(3, 0);
            m_listCompareData_TypeL[2][idx].AddCheckPoint(-1, 2);
            m_listCompareData_TypeL[2][idx].AddCheckPoint(1, 2);
            //
            idx = AddCompareList(3, 2, SpinRank.Rank_C);
            // The fourth point here is (2, 2).
            m_listCompareData_TypeL[2][idx].AddCheckLineOffset(offsetArray, blockMax);    //023-1- == x
            m_listCompareData_TypeL[2][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeL[2][idx].AddCheckPoint(3, 0);
            m_listCompareData_TypeL[2][idx].AddCheckPoint(-1, 2);
            m_listCompareData_TypeL[2][idx].AddCheckPoint(2, 2);
            //
            idx = AddCompareList(3, 2, SpinRank.Rank_C);
            // The fourth point here is (3, 2), so two points share first coordinate 3, at second
            // coordinates 0 and 2.
            m_listCompareData_TypeL[2][idx].AddCheckLineOffset(offsetArray, blockMax);    //023-1- ==
            m_listCompareData_TypeL[2][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeL[2][idx].AddCheckPoint(3, 0);
            m_listCompareData_TypeL[2][idx].AddCheckPoint(-1, 2);
            m_listCompareData_TypeL[2][idx].AddCheckPoint(3, 2);
            //
        }

        /// <summary>
        /// [-L型]西
        /// </summary>
        protected void Initialize_L_West()
        {
            // West L uses direction 3 for both AddCompareList and the outer index.
            int idx;                        //m_ListCompareDataの添字用変数
            // Three offsets with count 3, the same as the other west and east methods.
            int[] offsetArray = { 0, 1, 2 };   //オフセットZ座標(に)
            int blockMax = 3;               //壁面検査回数(のにしお)

            //
            // 比較データ - (-L) - 西向き - C
            //
            idx = AddCompareList(3, 3, SpinRank.Rank_C);
            // Seven Rank_C entries. All except this first one start with (0, -1); this one starts
            // with (1, -1) and has only three points.
            m_listCompareData_TypeL[3][idx].AddCheckLineOffset(offsetArray, blockMax);    //130- x
            m_listCompareData_TypeL[3][idx].AddCheckPoint(1, -1);
            m_listCompareData_TypeL[3][idx].AddCheckPoint(0, 1);
            m_listCompareData_TypeL[3][idx].AddCheckPoint(2, 1);
            //
            idx = AddCompareList(3, 3, SpinRank.Rank_C);
            // The next three share (0, -1), (2, 0) and (-1, 1), and their fourth point is (2, 1),
            // (2, 2) or (3, 2).
            m_listCompareData_TypeL[3][idx].AddCheckLineOffset(offsetArray, blockMax);    //2-0-1 x
            m_listCompareData_TypeL[3][idx].AddCheckPoint(0, -1);
            m_listCompareData_TypeL[3][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[3][idx].AddCheckPoint(-1, 1);
            m_listCompareData_TypeL[3][idx].AddCheckPoint(2, 1);
            //
            idx = AddCompareList(3, 3, SpinRank.Rank_C);
            // The fourth point moves from (2, 1) down to (2, 2).
            m_listCompareData_TypeL[3][idx].AddCheckLineOffset(offsetArray, blockMax);    //2-0-12 x
            m_listCompareData_TypeL[3][idx].AddCheckPoint(0, -1);
            m_listCompareData_TypeL[3][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[3][idx].AddCheckPoint(-1, 1);
            m_listCompareData_TypeL[3][idx].AddCheckPoint(2, 2);
            //
            idx = AddCompareList(3, 3, SpinRank.Rank_C);
            // The fourth point moves one further right, to (3, 2).
            m_listCompareData_TypeL[3][idx].AddCheckLineOffset(offsetArray, blockMax);    //23-0-1
            m_listCompareData_TypeL[3][idx].AddCheckPoint(0, -1);
            m_listCompareData_TypeL[3][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[3][idx].AddCheckPoint(-1, 1);
            m_listCompareData_TypeL[3][idx].AddCheckPoint(3, 2);
            //
            idx = AddCompareList(3, 3, SpinRank.Rank_C);
            // The final three have three points each and no (2, 0): (0, -1), (-1, 1), (2, 1) here.
            m_listCompareData_TypeL[3][idx].AddCheckLineOffset(offsetArray, blockMax);    //0- -1
            m_listCompareData_TypeL[3][idx].AddCheckPoint(0, -1);
            m_listCompareData_TypeL[3][idx].AddCheckPoint(-1, 1);
            m_listCompareData_TypeL[3][idx].AddCheckPoint(2, 1);
            //
            idx = AddCompareList(3, 3, SpinRank.Rank_C);
            // (-1, 1) is replaced by (0, 1), and (2, 1) stays.
            m_listCompareData_TypeL[3][idx].AddCheckLineOffset(offsetArray, blockMax);    //0- =
            m_listCompareData_TypeL[3][idx].AddCheckPoint(0, -1);
            m_listCompareData_TypeL[3][idx].AddCheckPoint(0, 1);
            m_listCompareData_TypeL[3][idx].AddCheckPoint(2, 1);
            //
            idx = AddCompareList(3, 3, SpinRank.Rank_C);
            // (2, 1) is kept and the third point becomes (0, 2).
            m_listCompareData_TypeL[3][idx].AddCheckLineOffset(offsetArray, blockMax);    //0- =2
            m_listCompareData_TypeL[3][idx].AddCheckPoint(0, -1);
            m_listCompareData_TypeL[3][idx].AddCheckPoint(2, 1);
            m_listCompareData_TypeL[3][idx].AddCheckPoint(0, 2);
            //
        }

        /// <summary>
        /// [-L型]東
        /// </summary>
        protected void Initialize_L_East()
        {
            // East L is the longest method here: 29 entries, the first 24 Rank_B and the last five
            // Rank_C. All of them use direction 1 in AddCompareList and as the outer index of
            // m_listCompareData_TypeL.
            int idx;                        //m_ListCompareDataの添字用変数
            // Three offsets with count 3.
            int[] offsetArray = { 0, 1, 2 };   //オフセットZ座標(に)
            int blockMax = 3;               //壁面検査回数(のにしお)

            //
            // 比較データ - (-L) - 東向き - B
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            // The first four share (2, 0) and (0, 1), and their third point is (2, 1), (3, 1), (4,
            // 1) and then (3, 2).
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //0-2- x
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 1);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //0-2- x3
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(3, 1);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //0-2- x4
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(4, 1);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //0-2- xx3
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(3, 2);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            // The point (2, -1) appears here. Apart from it, the only negative coordinates in the
            // Rank_B group are the (0, -1) points further down.
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //20-2- = x
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, -1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(3, 1);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            // This entry and the next three pair (0, 1) with (2, 1) and add one more point; here
            // all three points share second coordinate 1.
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //2- = =3
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(3, 1);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            // The extra point is (4, 2).
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //2=2-4 x
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(4, 2);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            // The extra point is (3, 2).
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //2=3
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(3, 2);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            // (2, 3) reaches second coordinate 3, the largest second coordinate used by any point
            // in this file.
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //2=z3
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 3);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            // Points (2, 0), (0, 1), (3, 2).
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //20-2- x
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(3, 2);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            // The point at second coordinate 2 moves out to (4, 2).
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //2-0-2 x4
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(4, 2);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            // Points (0, 1), (2, 1), (3, 2).
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //0-2--2
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(3, 2);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            // The next four start with (0, 0) and (2, 0), include (0, 2), and add one point at (3,
            // 2), (3, 1), (4, 1) or (4, 2) in turn.
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //0- =2 x
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 2);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(3, 2);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            // The added point is (3, 1), listed before (0, 2).
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //0- =2-
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(3, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 2);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            // The added point is (4, 1).
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //0- =2- x
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(4, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 2);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            // The added point is (4, 2).
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //0- =2 xx
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 2);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(4, 2);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            // The next four replace (0, 0) with (0, -1) and otherwise repeat the previous four:
            // (2, 0), (0, 2) and one of (3, 2), (3, 1), (4, 1), (4, 2).
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //30- =2-
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, -1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 2);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(3, 2);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            // (0, -1) version of the (3, 1) entry.
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //3- =2- x
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, -1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(3, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 2);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            // (0, -1) version of the (4, 1) entry.
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //30- =2- xx
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, -1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(4, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 2);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            // (0, -1) version of the (4, 2) entry.
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //30-2
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, -1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 2);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(4, 2);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            // The last four Rank_B entries keep (0, 0) and (2, 0), move the (0, 2) point to (0,
            // 3), and again add (3, 2), (3, 1), (4, 1) or (4, 2).
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //0- =2 -3
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(3, 2);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 3);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            // Variant with (3, 1).
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //0- =2- -3
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(3, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 3);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            // Variant with (4, 1).
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //0- =2 x-3
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(4, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 3);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_B);
            // Variant with (4, 2); this is the last Rank_B entry.
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //0- =2 x3
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(4, 2);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 3);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_C);
            // The AddCompareList call just above passes Rank_C, so from here on the east list
            // holds Rank_C entries after the Rank_B ones. The first of them has two points: (0, 0)
            // and (2, 0).
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //0- =2
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 0);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 0);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_C);
            // This entry and the next two have two points each, with first coordinates 0 and 2;
            // only their second coordinates change: (0, 1)/(2, 0) here.
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //0-2=
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 0);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_C);
            // (0, 1)/(2, 1): both points at second coordinate 1.
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //0-2=2
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 1);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_C);
            // (0, 2)/(2, 1).
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //0=2
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 2);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, 1);
            //
            idx = AddCompareList(3, 1, SpinRank.Rank_C);
            // The last entry reuses (2, -1) and (0, 1) from the Rank_B entry that has (3, 1), but
            // its third point is (3, 2).
            m_listCompareData_TypeL[1][idx].AddCheckLineOffset(offsetArray, blockMax);    //20-2=
            m_listCompareData_TypeL[1][idx].AddCheckPoint(2, -1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(0, 1);
            m_listCompareData_TypeL[1][idx].AddCheckPoint(3, 2);
            //
        }
    }
#endregion
}

#endregion
