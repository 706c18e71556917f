public partial class garlic
{
    public partial class SpinRankCompare
    {
        /// <summary>
        /// Fills the lists reached through m_listCompareData_TypeI[0] with straight-line calls and
        /// no branches or loops. It adds 40 entries tagged SpinRank.Rank_B, then 16 tagged
        /// SpinRank.Rank_C, 56 in all. Each entry is created by AddCompareList, is given the shared
        /// line-offset array, and then receives its check points. Nothing here reads, searches or
        /// clears what the lists already hold before adding. Every AddCompareList call passes the
        /// same first two arguments, 1 and 0; only the rank argument differs.
        /// </summary>
        protected void Initialize_I_North()
        {
            // Holds the index returned by the latest AddCompareList call and is overwritten by
            // each later one. Each AddCheckLineOffset and AddCheckPoint call therefore applies to
            // the entry created most recently above it. If a check call were moved below the next
            // AddCompareList, it would attach to the wrong entry, and nothing in this method would
            // notice.
            int nCompList;

            {
                // A one-element offset array given to every entry in this method. All 56
                // AddCheckLineOffset calls pass this one array object rather than separate arrays.
                int[] offsetTypeArray0 = { 1 };
                // The count is passed alongside the array and is written by hand instead of being
                // read from offsetTypeArray0.Length. The two agree only because both are 1 here,
                // so changing the array means changing this value to match.
                int offsetTypeArray0Count = 1;

                {
                    // First Rank_B group, 16 entries. Every entry has two fixed points, (-1, 1)
                    // and (4, 1). It also has one point whose second value is 0 and one whose
                    // second value is 2, each with a first value from 0 to 3. All 4 × 4 = 16 such
                    // pairings appear exactly once.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    // Every entry, here and below, gets its offset array before any of its points,
                    // and that order holds for all 56 registrations.
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    // The second-value-0 point stays at (0, 0) for these first four entries, while
                    // the second-value-2 point steps through 0, 1, 2 and 3.
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 0);
                    // (-1, 1) and (4, 1) are identical in all 16 entries of this group, so they
                    // never tell the entries apart. Only the second-value-0 and second-value-2
                    // points vary.
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 2);
                    // This entry differs from the one above only in its last point: (1, 2) instead
                    // of (0, 2).
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 2);
                    // Third pairing of the run: (0, 0) with (2, 2). The shape is otherwise
                    // unchanged: four points, with the two fixed points in the middle.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 2);
                    // Closes the (0, 0) run with (3, 2). After this entry, 4 of the group's 16
                    // entries are registered.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 2);
                    // The second-value-0 point moves to (1, 0). The second-value-2 point again
                    // rises 0, 1, 2, 3 over the next four entries.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 2);
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 2);
                    // Pairs (1, 0) with (2, 2), the same second-value-2 point as the third entry
                    // of the run above.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 2);
                    // Ends the (1, 0) run. Eight of the group's 16 pairings are now registered,
                    // all in ascending second-value-2 order.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 2);
                    // For first value 2, the second-value-2 point is listed in descending order:
                    // 3, 2, 1, 0. This reverses the ascending runs above, but the set of pairings
                    // is still the full four for (2, 0).
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 2);
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 2);
                    // Pairs (2, 0) with (1, 2). It is the third of the descending run, so the next
                    // entry completes the (2, 0) pairings with (0, 2).
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 2);
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 2);
                    // Last run of this group: (3, 0) paired with (3, 2), (2, 2), (1, 2) and (0,
                    // 2), again in descending order.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 2);
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 2);
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 2);
                    // Final entry of the first group. It pairs (3, 0) with (0, 2), completing all
                    // 16 combinations of first values 0 to 3.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 2);
                    // Second Rank_B group, 12 entries. The left fixed point changes from (-1, 1)
                    // to (-2, 1), while (4, 1) stays. The second-value-0 point takes only first
                    // values 0, 1 and 2, giving 3 × 4 = 12 pairings. No entry in this group
                    // contains (3, 0).
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 0);
                    // The first value of this fixed point is one less than the -1 used in the
                    // first group. (4, 1) is unchanged, so the two fixed points are now 6 apart in
                    // first value instead of 5.
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-2, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 2);
                    // (0, 0) paired with (1, 2), following the same ascending order as the first
                    // group's opening run.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-2, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 2);
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-2, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 2);
                    // Closes the (0, 0) run of this group with (3, 2); the next entries move to
                    // (1, 0).
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-2, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 2);
                    // (1, 0) run for the (-2, 1) group, with the second-value-2 point again
                    // ascending from 0 to 3.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-2, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 2);
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-2, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 2);
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-2, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 2);
                    // Last (1, 0) entry of this group, pairing it with (3, 2). Eight of the 12
                    // entries are now registered.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-2, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 2);
                    // The (2, 0) run with the second-value-2 point descending from 3 to 0. This is
                    // the final run of the group, so (-2, 1) is never combined with (3, 0).
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-2, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 2);
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-2, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 2);
                    // (2, 0) with (1, 2). Only the (0, 2) pairing remains before the group ends.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-2, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 2);
                    // Last entry with (-2, 1). After it, the left fixed point goes back to (-1,
                    // 1).
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-2, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(4, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 2);
                    // Third Rank_B group, 12 entries. The left point is back to (-1, 1), and the
                    // right fixed point changes from (4, 1) to (5, 1). The second-value-0 point
                    // takes only first values 1, 2 and 3, so this group has no entry with (0, 0).
                    // The second group, by contrast, has none with (3, 0).
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    // The first value of (5, 1) is one more than the 4 used in the first two
                    // groups. With (-1, 1) it spans 6, the same span as (-2, 1) with (4, 1).
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(5, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 2);
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(5, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 2);
                    // (1, 0) with (2, 2), in the ascending order used for first value 1 in every
                    // group.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(5, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 2);
                    // Closes the (1, 0) run of this group. Four of its 12 entries are registered.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(5, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 2);
                    // (2, 0) run, with the second-value-2 point descending from 3 to 0 as in the
                    // other groups.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(5, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 2);
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(5, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 2);
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(5, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 2);
                    // Last (2, 0) entry, pairing it with (0, 2); the next run uses (3, 0).
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(5, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 2);
                    // Final Rank_B run: (3, 0) with the second-value-2 point descending. Unlike
                    // the (-2, 1) group, this group does include (3, 0).
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(5, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 2);
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(5, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 2);
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(5, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 2);
                    // The 40th and last Rank_B entry, pairing (3, 0) with (0, 2) alongside (-1, 1)
                    // and (5, 1). Every entry after this is tagged Rank_C.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_B);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(-1, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(5, 1);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 2);
                    // Rank_C entries, 16 in all. Each has only two points, one with second value 0
                    // and one with second value 2, and no point with second value 1. All 4 × 4
                    // pairings of first values 0 to 3 appear once. So each matches a first-group
                    // Rank_B entry without its fixed points: the Rank_B entry with (0, 0), (-1,
                    // 1), (4, 1) and (2, 2) has a Rank_C counterpart with just (0, 0) and (2, 2).
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_C);
                    // Rank_C entries take the same offsetTypeArray0 and count as the Rank_B
                    // entries. Only the rank argument and the points differ.
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 2);
                    // (0, 0) with (1, 2). Within the (0, 0) run, the second-value-2 point ascends
                    // exactly as in the Rank_B runs.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_C);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 2);
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_C);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 2);
                    // Closes the (0, 0) run with (3, 2). Four of the 16 Rank_C entries are
                    // registered.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_C);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 2);
                    // (1, 0) run, second-value-2 point again ascending from 0 to 3.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_C);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 2);
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_C);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 2);
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_C);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 2);
                    // Last (1, 0) entry. Half of the Rank_C pairings are now registered.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_C);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 2);
                    // From first value 2 onward, the second-value-2 points descend from 3 to 0.
                    // This is the same order the Rank_B groups use for first values 2 and 3.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_C);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 2);
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_C);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 2);
                    // (2, 0) with (1, 2); one (2, 0) pairing remains after this.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_C);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 2);
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_C);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 2);
                    // Final run: (3, 0) paired with (3, 2), (2, 2), (1, 2) and (0, 2).
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_C);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 2);
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_C);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(2, 2);
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_C);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(1, 2);
                    // Last registration in the method. It pairs (3, 0) with (0, 2) and brings the
                    // total to 40 Rank_B plus 16 Rank_C entries.
                    nCompList = AddCompareList(1, 0, SpinRank.Rank_C);
                    m_listCompareData_TypeI[0][nCompList].AddCheckLineOffset(offsetTypeArray0, offsetTypeArray0Count);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(3, 0);
                    m_listCompareData_TypeI[0][nCompList].AddCheckPoint(0, 2);
                }

            }

        }

    }

}
