public partial class garlic
{
    public partial class SpinRankCompare
    {
	///<summary>
	/// protected methods
	///</summary>
	protected void Initialize_T_West()
	{
	    // index only holds the position returned by the latest AddCompareList call. Each block
	    // must make all of its calls on m_listCompareData_TypeT[3][index] before the next
	    // AddCompareList call overwrites it.
	    int index;
	    // This one array instance is passed to every West entry and is not changed after it is
	    // created, so each entry receives the same values 0, 1 and 2 together with the offset of
	    // 3.
	    int[] compLine = { 0, 1, 2 };
	    int compOffset = 3;

	    // Rank B
	    index = AddCompareList(2, 3, SpinRank.Rank_B);
	    // Every block in this method pairs AddCompareList(2, 3, ...) with
	    // m_listCompareData_TypeT[3]. When editing a block, keep that argument and the outer index
	    // the same.
	    m_listCompareData_TypeT[3][index].AddCheckLineOffset(compLine, compOffset);
	    // Each block sets the line offset first and then adds integer pairs through AddCheckPoint.
	    // The first three Rank B entries share the points (0, 0) and (2, 1). They differ only in
	    // the last point, whose first value steps through 0, -1 and -2 while its second value
	    // stays 2.
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(2, 1);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 2);

	    index = AddCompareList(2, 3, SpinRank.Rank_B);
	    m_listCompareData_TypeT[3][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(2, 1);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(-1, 2);
	    
	    index = AddCompareList(2, 3, SpinRank.Rank_B);
	    m_listCompareData_TypeT[3][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(2, 1);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(-2, 2);
	    
	    // From here on, the Rank B entries carry four points instead of three: two with second
	    // value 0 and two with second value 2. Across the four blocks, the last two points are (0,
	    // 2) and (2, 2), then (-1, 2) and (2, 2), then (-1, 2) and (3, 2), then (0, 2) and (3, 2).
	    index = AddCompareList(2, 3, SpinRank.Rank_B);
	    m_listCompareData_TypeT[3][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(2, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 2);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(2, 2);
	    
	    index = AddCompareList(2, 3, SpinRank.Rank_B);
	    m_listCompareData_TypeT[3][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(2, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(-1, 2);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(2, 2);
	    
	    index = AddCompareList(2, 3, SpinRank.Rank_B);
	    m_listCompareData_TypeT[3][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(2, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(-1, 2);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(3, 2);
	    
	    index = AddCompareList(2, 3, SpinRank.Rank_B);
	    m_listCompareData_TypeT[3][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(2, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 2);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(3, 2);
	    
	    
	    // Rank C
	    index = AddCompareList(2, 3, SpinRank.Rank_C);
	    // Ten Rank C entries follow, each with exactly three points and the same line offset data
	    // as the Rank B entries above.
	    m_listCompareData_TypeT[3][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(3, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(2, 2);

	    index = AddCompareList(2, 3, SpinRank.Rank_C);
	    m_listCompareData_TypeT[3][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(-1, 2);
	    // This is the only West point whose second value reaches 3.
	    m_listCompareData_TypeT[3][index].AddCheckPoint(2, 3);
	    
	    index = AddCompareList(2, 3, SpinRank.Rank_C);
	    m_listCompareData_TypeT[3][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 2);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(2, 2);
	    
	    index = AddCompareList(2, 3, SpinRank.Rank_C);
	    m_listCompareData_TypeT[3][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(2, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 2);
	    
	    index = AddCompareList(2, 3, SpinRank.Rank_C);
	    m_listCompareData_TypeT[3][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(2, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(2, 2);
	    
	    index = AddCompareList(2, 3, SpinRank.Rank_C);
	    m_listCompareData_TypeT[3][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(2, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 2);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(2, 2);
	    
	    index = AddCompareList(2, 3, SpinRank.Rank_C);
	    m_listCompareData_TypeT[3][index].AddCheckLineOffset(compLine, compOffset);
	    // Within this method, negative second values appear only in the last four Rank C blocks:
	    // as (0, -1) here and as (1, -1) in the three blocks after it.
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, -1);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(2, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 2);
	    
	    index = AddCompareList(2, 3, SpinRank.Rank_C);
	    m_listCompareData_TypeT[3][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(1, -1);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(2, 0);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 2);
	    
	    index = AddCompareList(2, 3, SpinRank.Rank_C);
	    m_listCompareData_TypeT[3][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(1, -1);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 2);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(2, 2);
	    
	    index = AddCompareList(2, 3, SpinRank.Rank_C);
	    m_listCompareData_TypeT[3][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(1, -1);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(2, 1);
	    m_listCompareData_TypeT[3][index].AddCheckPoint(0, 2);
	}

	/// <summary>
	/// East builds the same seven Rank B and ten Rank C entries as West, in the same order, but on
	/// list 1. Each East entry equals the West entry at the same position with every point's first
	/// value x replaced by 2 - x; only the listing order of points may differ. For example, West's
	/// first Rank B points (0, 0), (2, 1), (0, 2) become (2, 0), (0, 1), (2, 2) below. Editing an
	/// entry in one method without the matching edit in the other breaks this correspondence.
	/// </summary>
	protected void Initialize_T_East()
	{
	    int index;
	    // A separate array with the same values and offset is built here. East entries therefore
	    // get the same line offset data as West entries, but not the same array instance.
	    int[] compLine = { 0, 1, 2 };
	    int compOffset = 3;

	    // Rank B
	    index = AddCompareList(2, 1, SpinRank.Rank_B);
	    // Every block here pairs AddCompareList(2, 1, ...) with m_listCompareData_TypeT[1]. The
	    // first argument 2 is the same as in West, while 1 takes the place of West's 3.
	    m_listCompareData_TypeT[1][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(0, 1);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 2);

	    index = AddCompareList(2, 1, SpinRank.Rank_B);
	    m_listCompareData_TypeT[1][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(0, 1);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(3, 2);
	    
	    index = AddCompareList(2, 1, SpinRank.Rank_B);
	    m_listCompareData_TypeT[1][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(0, 1);
	    // This mirrors West's (-2, 2): 2 - (-2) gives 4, the largest first value in either method.
	    m_listCompareData_TypeT[1][index].AddCheckPoint(4, 2);
	    
	    index = AddCompareList(2, 1, SpinRank.Rank_B);
	    m_listCompareData_TypeT[1][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(0, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(0, 2);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 2);
	    
	    // West's points (-1, 2) and (2, 2) map to (3, 2) and (0, 2) here. The set of points is the
	    // same under the mapping even though the listing order is not.
	    index = AddCompareList(2, 1, SpinRank.Rank_B);
	    m_listCompareData_TypeT[1][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(0, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(0, 2);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(3, 2);
	    
	    index = AddCompareList(2, 1, SpinRank.Rank_B);
	    m_listCompareData_TypeT[1][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(0, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(-1, 2);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(3, 2);
	    
	    index = AddCompareList(2, 1, SpinRank.Rank_B);
	    m_listCompareData_TypeT[1][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(0, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(-1, 2);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 2);
	    

	    // Rank C
	    index = AddCompareList(2, 1, SpinRank.Rank_C);
	    m_listCompareData_TypeT[1][index].AddCheckLineOffset(compLine, compOffset);
	    // West's (3, 0) becomes (-1, 0) here. It is the only negative first value among East's
	    // Rank C points, whereas West's Rank C entries have none.
	    m_listCompareData_TypeT[1][index].AddCheckPoint(-1, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(0, 2);
	    
	    index = AddCompareList(2, 1, SpinRank.Rank_C);
	    m_listCompareData_TypeT[1][index].AddCheckLineOffset(compLine, compOffset);
	    // The mirror of West's (-1, 2) and (2, 3) gives (3, 2) and (0, 3). The second values,
	    // including the single 3, pass through unchanged.
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(3, 2);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(0, 3);
	    
	    index = AddCompareList(2, 1, SpinRank.Rank_C);
	    m_listCompareData_TypeT[1][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(0, 2);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 2);
	    
	    index = AddCompareList(2, 1, SpinRank.Rank_C);
	    m_listCompareData_TypeT[1][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(0, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 2);
	    
	    index = AddCompareList(2, 1, SpinRank.Rank_C);
	    m_listCompareData_TypeT[1][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(0, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(0, 2);
	    
	    index = AddCompareList(2, 1, SpinRank.Rank_C);
	    m_listCompareData_TypeT[1][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(0, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(0, 2);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 2);
	    
	    index = AddCompareList(2, 1, SpinRank.Rank_C);
	    m_listCompareData_TypeT[1][index].AddCheckLineOffset(compLine, compOffset);
	    // West's (0, -1) mirrors to (2, -1). Because the mapping never alters second values, the
	    // negative second values sit in the same last four Rank C blocks as in West.
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, -1);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(0, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 2);
	    
	    index = AddCompareList(2, 1, SpinRank.Rank_C);
	    m_listCompareData_TypeT[1][index].AddCheckLineOffset(compLine, compOffset);
	    // A first value of 1 maps to itself under 2 - x, so (1, -1) appears unchanged in each of
	    // the last three blocks.
	    m_listCompareData_TypeT[1][index].AddCheckPoint(1, -1);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(0, 0);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 2);
	    
	    index = AddCompareList(2, 1, SpinRank.Rank_C);
	    m_listCompareData_TypeT[1][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(1, -1);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(0, 2);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 2);
	    
	    index = AddCompareList(2, 1, SpinRank.Rank_C);
	    m_listCompareData_TypeT[1][index].AddCheckLineOffset(compLine, compOffset);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(1, -1);
	    // West's (2, 1) becomes (0, 1) here. That is the same point that East's first three Rank B
	    // entries use in place of West's (2, 1).
	    m_listCompareData_TypeT[1][index].AddCheckPoint(0, 1);
	    m_listCompareData_TypeT[1][index].AddCheckPoint(2, 2);
	}
    }
}
