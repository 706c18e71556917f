public partial class garlic
{
    //*************************************************************************
    //  Class :  SpinRankCompare
    //  説明  :  スピンした後にそれぞれの座標に置かれたパーツのランク比較を
    //          を行うクラスです。
    //*************************************************************************
    public partial class SpinRankCompare
    {
        /* O テトロミノの盤面情報と次のスピンを確定するかどうか
         */
        protected void Initialize_O_South()
        {
            // Each entry here is built in the same order. AddCompareList creates it for the O
            // kind, the SOUTH facing and a rank. The ListID it returns selects that entry in
            // m_listCompareData_TypeO[SOUTH], and AddCheckLineOffset and AddCheckPoint then fill
            // it. Every new AddCompareList overwrites ListID, so each fill call applies to the
            // nearest AddCompareList above it. Moving a fill call below the next AddCompareList
            // would attach it to a different entry. The braces around each group declare nothing;
            // they only group the calls that share one ListID.
            int ListID;
            // One array instance is created here and passed to all eighteen O south entries.
            // Nothing in this method changes its contents after this line, so every entry gets the
            // same two values.
            int[] CheckLine = { 1, 2 };   // ここの数値には 比較を行う点の y 座標[ m_in_lineoffset ] + 1 が書かれている。
            // BasePoint goes into AddCheckLineOffset together with CheckLine. In every method here
            // it equals the number of CheckLine values: 2 beside the two-value arrays, and 3
            // beside the three-value arrays of the S west and east facings.
            int BasePoint = 2;
            
            // The facing is written twice: as the second argument here and as the first index into
            // m_listCompareData_TypeO below. The kind must also match the array it is stored under
            // (O with TypeO, S with TypeS, Z with TypeZ). If the two places named different
            // facings or shapes, the returned ListID could select and fill an entry in the wrong
            // list.
            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_B );
            {
                // In every entry the check lines are added before the check points. All O south
                // entries receive the same CheckLine and BasePoint, so only the point set and the
                // rank tell one entry from another.
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // First Rank_B pattern: the two points (2, 0) and (0, 1). The sixth Rank_B entry
                // below starts with the same two points and adds (3, 2) as a third.
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 0, 1 );
            }

            // The six Rank_B entries hold two or three points each. Every one of the twelve Rank_C
            // entries after them holds exactly two.
            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_B );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // (1, 0) and (3, 0) share second coordinate 0, and (0, 2) completes the set. The
                // next entry keeps (1, 0) and (0, 2) but moves the middle point to (3, 1).
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 1, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 3, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 0, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_B );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // Third Rank_B entry: the second entry with (3, 0) replaced by (3, 1).
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 1, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 3, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 0, 2 );
            }

            // Fourth Rank_B entry: just (1, 0) and (3, 1), which is the third entry without its
            // (0, 2) point.
            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_B );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 1, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 3, 1 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_B );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // Fifth Rank_B entry. (0, 0) is registered here and in no other O south entry; (2,
                // 0) and (3, 2) also occur elsewhere.
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 0, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 3, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_B );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // Sixth and last Rank_B entry: the first entry's (2, 0) and (0, 1) plus (3, 2),
                // the same point that ends the fifth entry.
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 0, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 3, 2 );
            }
            

            // Rank_C
            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_C );
            {
                // The Rank_C entries use the same CheckLine and BasePoint as the Rank_B entries
                // above, so the rank argument and the point pairs are all that separate the two
                // groups.
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // Each Rank_C entry pairs one point whose second coordinate is 0 or 1 with one
                // whose second coordinate is 2 or 3. This first one pairs (2, 0) with (0, 2).
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 0, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // (1, 0) paired with (3, 2). The extra space inside the parentheses has no effect
                // on the value.
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 1, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 3, 2  );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // (0, 1) paired with (2, 3). A second coordinate of 3 appears only with first
                // coordinate 1 or 2 in this method, never with 0 or 3.
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 0, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 2, 3 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // (3, 1) paired with (1, 3). The same two points form the last O south entry as
                // well.
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 3, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 1, 3 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // (3, 1) again, this time paired with (0, 2) instead of (1, 3).
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 3, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 0, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // The same second coordinates, 1 and 2, as the entry above, with the first
                // coordinates 3 and 0 exchanged: (0, 1) with (3, 2).
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 0, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 3, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // (1, 0) paired with (2, 3). This is the second O south entry that uses (2, 3).
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 1, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 2, 3 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // (2, 0) paired with (1, 3). Compared with the entry above, the first coordinates
                // 1 and 2 trade places.
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 1, 3 );
            }
            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // (1, 0) paired with (0, 2). This Rank_C pair is also contained in the second and
                // third Rank_B entries, which add a third point.
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 1, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 0, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // (2, 0) paired with (3, 2). Both points are also in the fifth Rank_B entry,
                // alongside (0, 0).
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 3, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // (0, 1) paired with (1, 3).
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 0, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 1, 3 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // Last O south entry: (3, 1) with (1, 3).
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 3, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 1, 3 );
            }
        }

        /* O テトロミノの盤面情報と次のスピンを確定するかどうか
         */
        protected void Initialize_O_West()
        {
            // Fills the WEST list of m_listCompareData_TypeO using the same CheckLine, BasePoint,
            // ranks and point sets, in the same order, as the SOUTH method above. The values are
            // written out again here rather than shared, so changing one facing's patterns leaves
            // the other O facings as they were.
            int ListID;
            // A new array, separate from the one in the south method, holding the same two values
            // and shared by all eighteen west entries.
            int[] CheckLine = { 1, 2 };   // ここの数値には 比較を行う点の y 座標[ m_in_lineoffset ] + 1 が書かれている。
            int BasePoint = 2;
            
            // Both the argument and the index name WEST in this method. As in the south list, the
            // first six entries carry Rank_B.
            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // The same first pattern as the south list: (2, 0) and (0, 1).
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 0, 1 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // Three points, (1, 0), (3, 0) and (0, 2), matching the second south entry.
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 1, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 3, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 0, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 1, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 3, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 0, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 1, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 3, 1 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // As in the south list, (0, 0) appears only in this fifth Rank_B entry.
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 0, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 3, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 0, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 3, 2 );
            }

            // Rank_C
            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // First of the twelve WEST Rank_C entries. Each pairs a point whose second
                // coordinate is 0 or 1 with a point whose second coordinate is 2 or 3; here (2, 0)
                // with (0, 2).
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 0, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 1, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 3, 2  );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 0, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 2, 3 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // (3, 1) with (1, 3). This pair recurs as the last west entry, matching the south
                // list's layout.
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 3, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 1, 3 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 3, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 0, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 0, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 3, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // (1, 0) with (2, 3), in the same position as the matching south entry.
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 1, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 2, 3 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 1, 3 );
            }
            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 1, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 0, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 3, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 0, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 1, 3 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // Final WEST entry, (3, 1) with (1, 3), the same as the last south entry.
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 3, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 1, 3 );
            }
        }

        /* O テトロミノの盤面情報と次のスピンを確定するかどうか
         */
         protected void Initialize_O_East()
        {
            // Fills the EAST list of m_listCompareData_TypeO. Its CheckLine, BasePoint, ranks and
            // point sets match the SOUTH and WEST methods entry for entry, again written as a
            // separate copy that is edited on its own.
            int ListID;
            int[] CheckLine = { 1, 2 };   // ここの数値には 比較を行う点の y 座標[ m_in_lineoffset ] + 1 が書かれている。
            int BasePoint = 2;
            
            // EAST is named both as the argument and as the index. As in the other O facings, six
            // Rank_B entries come before the Rank_C entries.
            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 0, 1 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 1, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 3, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 0, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 1, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 3, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 0, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 1, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 3, 1 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // (0, 0) occurs only in this fifth Rank_B entry, as in the other two O facings.
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 0, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 3, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 0, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 3, 2 );
            }
            // The EAST Rank_C entries begin directly after the last Rank_B block. From here to the
            // end of the method every entry holds exactly two points.
            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 0, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 1, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 3, 2  );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // (0, 1) with (2, 3), matching the third Rank_C entry of the south and west lists.
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 0, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 2, 3 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 3, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 1, 3 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 3, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 0, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 0, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 3, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 1, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 2, 3 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // (2, 0) with (1, 3); in the entry above, the same first coordinates appear in the
                // opposite order.
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 1, 3 );
            }
            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 1, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 0, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 3, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_C );
            {
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 0, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 1, 3 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.O, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_C );
            {
                // Last east entry, (3, 1) with (1, 3), the same as the last entry of the other O
                // facings.
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 3, 1 );
                m_listCompareData_TypeO[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 1, 3 );
            }
        }

        // ### S テトリス NORTH 北 ###
        protected void Initialize_S_North()
        {
            // S patterns go through m_listCompareData_TypeS with MINO_KIND.S, and all six NORTH
            // entries carry Rank_C. Unlike the O patterns, these points use -1 as a coordinate, so
            // offsets reach one step below zero. The first coordinate spans -1 to 3 and the second
            // spans -1 to 1.
            int ListID;
            // Two values, 0 and 1, with BasePoint 2. The S SOUTH method below uses 1 and 2
            // instead, the same one-step shift its points carry.
            int[] CheckLine = { 0, 1 };
            int BasePoint = 2;
            
            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.NORTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // (2, -1) appears in five of the six north entries and is the only point here with
                // a negative second coordinate.
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 2, -1 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( -1, 0 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 2, 1 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.NORTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // The first entry with (-1, 0) moved down one step in the second coordinate to
                // (-1, 1).
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 2, -1 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( -1, 1 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 2, 1 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.NORTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // The one north entry without (2, -1): just (0, 0) and (3, 0), both with second
                // coordinate 0. It is also the only two-point S north entry.
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 0, 0 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 3, 0 );
            }
            
            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.NORTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // Keeps (2, -1) and (-1, 0) from the first entry but uses (3, 0) instead of (2,
                // 1).
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 2, -1 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( -1, 0 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 3, 0 ); 
            }

            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.NORTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // The entry above with (3, 0) moved to (3, 1).
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 2, -1 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( -1, 0 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 3, 1 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.NORTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // Combines (-1, 1) from the second entry with (3, 1) from the entry above, plus
                // the shared (2, -1).
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 2, -1 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( -1, 1 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 3, 1 );
            }
        }
        
        // ### S テトリス SOUTH 南 ###
        protected void Initialize_S_South()
        {
            // Each SOUTH entry equals the NORTH entry in the same position with 1 added to every
            // second coordinate. CheckLine moves from {0, 1} to {1, 2} by the same step. For
            // example, the first north entry (2, -1), (-1, 0), (2, 1) becomes (2, 0), (-1, 1), (2,
            // 2) here. All six entries stay Rank_C.
            int ListID;
            // One higher in each value than the north array, matching the one-step shift of every
            // south point.
            int[] CheckLine = { 1, 2 };   // ここの数値には 比較を行う点の y 座標[ m_in_lineoffset ] + 1 が書かれている。
            int BasePoint = 2;
            
            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // The north points (2, -1), (-1, 0), (2, 1), each moved by one in the second
                // coordinate.
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( -1, 1 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 2, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // Counterpart of the second north entry: (2, -1), (-1, 1), (2, 1) shifted to (2,
                // 0), (-1, 2), (2, 2).
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 2, 0 ); 
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( -1, 2 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 2, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // Counterpart of the north (0, 0), (3, 0) entry, and the only south entry with two
                // points.
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 0, 1 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 3, 1 );
            }
                
            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // From north (2, -1), (-1, 0), (3, 0): the second coordinates -1, 0, 0 become 0,
                // 1, 1.
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( -1, 1 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 3, 1 ); 
            }

            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // From north (2, -1), (-1, 0), (3, 1): the second coordinates -1, 0, 1 become 0,
                // 1, 2.
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( -1, 1 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 3, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.SOUTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // From north (2, -1), (-1, 1), (3, 1), the last north entry, shifted by one in the
                // second coordinate.
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( -1, 2 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.SOUTH ][ ListID ].AddCheckPoint( 3, 2 );
            }
        }
        
        // ### S テトリス WEST 西 ###
        protected void Initialize_S_West()
        {
            // This facing uses three check-line values and BasePoint 3, against two values and 2
            // for the S north and south facings. All six WEST entries carry Rank_B. The first two
            // hold four points each and the rest hold three.
            int ListID;
            // Three values, matched by BasePoint 3 on the next line. The EAST method below uses
            // the same pair.
            int[] CheckLine = { 0, 1, 2 };
            int BasePoint = 3;
            
            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // (-1, 0) and (1, 0) begin each of the first three entries, and (-1, 2) appears in
                // the first two.
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( -1, 0 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 1, 0 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 2, 1 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( -1, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( -1, 0 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 1, 0 );
                // The first entry with (2, 1) replaced by (2, 2), keeping (-1, 2).
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( -1, 2 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 2, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( -1, 0 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 1, 0 );
                // Three points: (-1, 0), (1, 0) and (0, 2). This is the last west entry that
                // contains (-1, 0).
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 0, 2 );
            }
                
            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // From here on each entry starts with (1, 0) and leaves out (-1, 0). Here it is
                // joined by (-1, 1) and (2, 1).
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 1, 0 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( -1, 1 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 2, 1 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 1, 0 );
                // (1, 0), (2, 1) and (0, 2). (0, 2) also appears in the third entry.
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 2, 1 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 0, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.WEST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 1, 0 );
                // Last west entry: (1, 0), (-1, 1) and (2, 2).
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( -1, 1 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.WEST ][ ListID ].AddCheckPoint( 2, 2 );
            }
        }  
        
        // ### S テトリス EAST 東 ###
        protected void Initialize_S_East()
        {
            // EAST entries equal the WEST entries in the same order, with every first coordinate
            // of 0 or more raised by 1 while -1 stays -1. Second coordinates, CheckLine {0, 1, 2},
            // BasePoint 3 and Rank_B are unchanged. For example, west (-1, 0), (1, 0), (2, 1),
            // (-1, 2) becomes (-1, 0), (2, 0), (3, 1), (-1, 2) below.
            int ListID;
            int[] CheckLine = { 0, 1, 2 };
            int BasePoint = 3;
            
            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // Following that rule, (1, 0) and (2, 1) from west become (2, 0) and (3, 1), while
                // both -1 points stay put.
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( -1, 0 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 3, 1 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( -1, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( -1, 0 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 2, 0 );
                // The second entry: west's (1, 0) and (2, 2) become (2, 0) and (3, 2).
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( -1, 2 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 3, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( -1, 0 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 2, 0 );
                // West's (0, 2) becomes (1, 2), showing that a first coordinate of 0 is shifted
                // too.
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 1, 2 );
            }
                
            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // From west (1, 0), (-1, 1), (2, 1): the -1 point is kept and the others gain 1.
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( -1, 1 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 3, 1 ); 
            }

            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // From west (1, 0), (2, 1), (0, 2), every first coordinate raised by 1.
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 3, 1 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 1, 2 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.S, ( int )minosdk.SPIN_STATUS.EAST, SpinRank.Rank_B );
            {
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // Last east entry, from west (1, 0), (-1, 1), (2, 2).
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 2, 0 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( -1, 1 );
                m_listCompareData_TypeS[ ( int )minosdk.SPIN_STATUS.EAST ][ ListID ].AddCheckPoint( 3, 2 );
            }
        }
        
        // ### Z-Mino ( State North ) ###
        protected void Initialize_Z_North()
        {
            // Z patterns go through m_listCompareData_TypeZ with MINO_KIND.Z. The six NORTH
            // entries are the S north entries mirrored on the first coordinate: x becomes 2 - x
            // and the second coordinate stays, though the entries are listed in a different order.
            // CheckLine {0, 1}, BasePoint 2 and Rank_C match S north. For example, S north (0, 0),
            // (3, 0) becomes (2, 0), (-1, 0) here.
            int ListID;
            // The same values as the S north array, since mirroring on the first coordinate leaves
            // the second coordinates unchanged.
            int[] CheckLine = { 0, 1 };
            int BasePoint = 2;
            
            ListID = AddCompareList( minosdk.MINO_KIND.Z, ( int )minosdk.SPIN_STATUS.NORTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // Mirror of the S north two-point entry. It is the only Z north entry without (0,
                // -1).
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( -1, 0 );
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 2, 0 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.Z, ( int )minosdk.SPIN_STATUS.NORTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // (0, -1), the mirror of S's (2, -1), is shared by this and the remaining four
                // entries. This set mirrors S north (2, -1), (-1, 0), (3, 0).
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 0, -1 );
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( -1, 0 );
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 3, 0 );
            }
            
            ListID = AddCompareList( minosdk.MINO_KIND.Z, ( int )minosdk.SPIN_STATUS.NORTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // Mirror of S north (2, -1), (-1, 0), (3, 1): 2 maps to 0, -1 to 3, and 3 to -1.
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 0, -1 );
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 3, 0 );
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( -1, 1 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.Z, ( int )minosdk.SPIN_STATUS.NORTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // Mirror of S north (2, -1), (-1, 1), (3, 1).
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 0, -1 );
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( -1, 1 );
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 3, 1 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.Z, ( int )minosdk.SPIN_STATUS.NORTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // Mirror of S north (2, -1), (-1, 0), (2, 1): first coordinate 2 maps to 0 and -1
                // maps to 3.
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 0, -1 );
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 3, 0 );
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 0, 1 );
            }

            ListID = AddCompareList( minosdk.MINO_KIND.Z, ( int )minosdk.SPIN_STATUS.NORTH, SpinRank.Rank_C );
            {
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckLineOffset( CheckLine, BasePoint );
                
                // Mirror of S north (2, -1), (-1, 1), (2, 1). This is the last Z north pattern.
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 0, -1 );
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 0, 1 );
                m_listCompareData_TypeZ[ ( int )minosdk.SPIN_STATUS.NORTH ][ ListID ].AddCheckPoint( 3, 1 );
            }
        }
    }
}
