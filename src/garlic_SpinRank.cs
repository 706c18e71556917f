public partial class garlic
{
	public partial class SpinRankCompare
	{
		/// <summary>
		/// Appends 56 entries to m_listCompareData_TypeI[2]. Each entry is created by
		/// AddCompareList(1, 2, rank) and then filled through the index that call returns, so an
		/// entry must exist before its offset and points are added. Every entry gets the same
		/// offset arguments: the one-element array {2} and checkNum 1. The first 40 entries are
		/// Rank_B and take four check points each, in three runs that differ only in their middle
		/// pair of points. The last 16 entries are Rank_C and take only the two outer points.
		/// </summary>
		protected void Initialize_I_South()
		{
			// num holds the index of the entry just created. Each AddCompareList call overwrites
			// it, and only the calls between that call and the next one read it, so each entry is
			// finished before the next one is made.
			int num;
			// One-element array holding 2. The same array instance, not a fresh one, is passed to
			// AddCheckLineOffset for all 56 entries.
			int[] array = new int[1]
			{
				2
			};
			// checkNum stays 1 for the whole method, so the entries differ only in their rank and
			// their check points, never in the offset call.
			int checkNum = 1;
			// Start of the first Rank_B run, 16 entries. Each entry has one point with second
			// argument 1, two middle points with second argument 2, and one closing point with
			// second argument 3. Across the run, the outer points cover every pairing of first
			// arguments 0 to 3. This entry pairs (0, 1) with (0, 3), and the next pairs (0, 1)
			// with (1, 3).
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			// The offset goes onto the entry whose index AddCompareList just returned. The 2
			// passed to AddCompareList and the [2] used here match on every entry in the method.
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			// Outer point with second argument 1. Its first argument stays fixed for four entries
			// in a row, then steps up: 0, 1, 2, 3 in this run.
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 1);
			// This entry and every other entry in the first run carry two points with second
			// argument 2. The first argument of those two points is -1 and 4.
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			// Closing point. While the first point is (0, 1) or (1, 1), its first argument rises
			// 0, 1, 2, 3. The later (2, 1) and (3, 1) blocks list it falling 3, 2, 1, 0, so the
			// run still reaches all 16 pairs.
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			// The first point moves to (1, 1). The same four closing points then follow in rising
			// order, exactly as in the (0, 1) block.
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			// The (2, 1) block starts here. From this block on, the closing points are listed 3,
			// 2, 1, 0. Only the order of entries changes, not which pairs are present.
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			// The (3, 1) block ends the first run. It again lists closing points 3 down to 0, so
			// the last Rank_B entry of this run pairs (3, 1) with (0, 3).
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 3);
			// Second Rank_B run. It matches the first run entry for entry, except that the middle
			// pair is (-2, 2) and (4, 2). It stops after the (2, 1) block and has no (3, 1)
			// entries, so it holds 12 entries instead of 16.
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 1);
			// The -2 replaces -1 for this whole run. The other middle point stays (4, 2), so only
			// one of the four points differs from the matching first-run entry.
			m_listCompareData_TypeI[2][num].AddCheckPoint(-2, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-2, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-2, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-2, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 3);
			// The (1, 1) block of the second run. Its closing points rise 0 to 3, in the same
			// order as the (1, 1) block of the first run.
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-2, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-2, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-2, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-2, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 3);
			// The (2, 1) block of the second run. Its closing points fall 3 to 0, and the run ends
			// with (2, 1) paired with (0, 3).
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-2, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-2, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-2, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-2, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(4, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 3);
			// Third Rank_B run, 12 entries. Its middle pair is (-1, 2) and (5, 2). It starts at
			// (1, 1) and has no (0, 1) block, while the second run has no (3, 1) block. So (0, 1)
			// pairs appear in two Rank_B runs, (3, 1) pairs in two, and (1, 1) and (2, 1) pairs in
			// all three.
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			// The 5 replaces the 4 of the earlier runs, and the -1 before it is the same as in the
			// first run.
			m_listCompareData_TypeI[2][num].AddCheckPoint(5, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(5, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(5, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(5, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 3);
			// The (2, 1) block of the third run, with closing points 3 down to 0, in the same
			// order as the other runs use for (2, 1).
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(5, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(5, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(5, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(5, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 3);
			// The (3, 1) block closes the Rank_B entries. The last Rank_B entry pairs (3, 1) with
			// (0, 3) and has middle points (-1, 2) and (5, 2).
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(5, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(5, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(5, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_B);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(-1, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(5, 2);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 3);
			// Start of the Rank_C entries. All of them are created after every Rank_B entry. Each
			// entry has only two AddCheckPoint calls, and none has a point with second argument 2.
			// The 16 entries repeat exactly the outer pairs and the order of the first Rank_B run.
			num = AddCompareList(1, 2, SpinRank.Rank_C);
			// Rank_C entries receive the same array and checkNum as the Rank_B entries, so the
			// offset setup is the same for every entry in the method.
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			// Each Rank_C entry's two points equal the outer points of two or three Rank_B
			// entries. For example, (0, 1) with (0, 3) also appears in the first and second Rank_B
			// runs.
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_C);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_C);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_C);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 3);
			// The (1, 1) block. Its closing points rise 0 to 3. These four outer pairs appear in
			// all three Rank_B runs.
			num = AddCompareList(1, 2, SpinRank.Rank_C);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_C);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_C);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_C);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 3);
			// The (2, 1) block. It lists closing points 3 down to 0, in the same order the Rank_B
			// runs use for (2, 1).
			num = AddCompareList(1, 2, SpinRank.Rank_C);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_C);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_C);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_C);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 3);
			// The final (3, 1) block. Its pairs match entries of the first and third Rank_B runs
			// only, because the second run has no (3, 1) entries.
			num = AddCompareList(1, 2, SpinRank.Rank_C);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_C);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(2, 3);
			num = AddCompareList(1, 2, SpinRank.Rank_C);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(1, 3);
			// The last entry added, (3, 1) with (0, 3). The method returns after this point
			// without reading back or changing any entry it created.
			num = AddCompareList(1, 2, SpinRank.Rank_C);
			m_listCompareData_TypeI[2][num].AddCheckLineOffset(array, checkNum);
			m_listCompareData_TypeI[2][num].AddCheckPoint(3, 1);
			m_listCompareData_TypeI[2][num].AddCheckPoint(0, 3);
		}
	}
}
