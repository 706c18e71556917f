public partial class garlic
{
	/// <summary>
	/// チェック情報
	/// </summary>
	public partial class SpinRankCompare
	{
		/// <summary>
		/// 西ステージ
		/// </summary>
		protected void Initialize_I_West()
		{
			// Holds the index AddCompareList returns for the entry just added, and every following
			// m_listCompareData_TypeI[3][iCompareNumber] call configures that entry. Each
			// AddCompareList call overwrites it, so any check point added after the next
			// AddCompareList goes to the newer entry, never back to an earlier one. The code reads
			// the index only from list [3], so the entry AddCompareList creates must sit in that
			// list at that index; otherwise the accessor reaches a different entry or goes out of
			// range.
			int	iCompareNumber;
			
			// The same array instance is passed to AddCheckLineOffset for all 60 entries below,
			// together with iLineOffsetMax. Nothing in this method writes to its elements after this line, so
			// every entry receives the values 0, 1, 2 and 3. Editing these four values changes the
			// line setting of every Rank_B and Rank_C pattern at once, not just one entry.
			int	[]iLineOffsets = {0, 1, 2, 3};
			// The second line argument, paired with iLineOffsets in every AddCheckLineOffset call. Like iLineOffsets,
			// it is set once and never reassigned, so all 60 entries share the value 4. A pattern
			// that needs a different value would need its own variable or literal rather than a
			// change here.
			int	iLineOffsetMax = 4;
			
			/// B揃い
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				// First Rank_B entry. Every entry in this method is built the same way:
				// AddCompareList with arguments 1, 3 and a rank, then AddCheckLineOffset with iLineOffsets
				// and iLineOffsetMax, then its check points. The list index 3 is written as a literal in each
				// of the 268 accessor lines (44 entries × 5 plus 16 × 3), so moving these patterns
				// to another list means changing every one of those lines.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				// Each Rank_B entry carries four points. Two have first argument 1 and bracket the
				// entry: here -1 before and 4 after. The middle two have first arguments 0 and 2
				// and vary from entry to entry. In the first sixteen Rank_B entries the bracketing
				// pair stays (1, -1) and (1, 4); only the middle pair changes.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				// The middle pair is one point with first argument 0 and one with first argument
				// 2, each with a second value from 0 to 3. The first sixteen entries list all 4 ×
				// 4 = 16 combinations exactly once. Here both values are 0; the next three entries
				// keep 0 for the first-argument-0 point while the other runs 1, 2, 3.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 0);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 0);	/// 検定図柄
				// Closing point of the bracketing pair. With (1, -1) at the start, the two
				// first-argument-1 points sit 4 - (-1) = 5 apart in their second argument. The
				// second group of sixteen uses -2 and 4, a gap of 6, and the last group of twelve
				// uses -1 and 5, also a gap of 6.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			// Same shape as the entry above: only the first-argument-2 point changes, from 0 to 1.
			// Each combination is produced by repeating an entry and changing one value. This
			// method has no check against repeats, so when adding an entry, confirm that the exact
			// pair and brackets are not already listed.
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 0);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 0);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 0);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				// From here the first-argument-0 point has second value 1, and the call order
				// flips: the first-argument-2 point is added before it. The resulting set of
				// points has the same shape, so when comparing entries, match the pairs of values
				// rather than the order of the AddCheckPoint calls.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 0);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				// Second value 2 for the first-argument-0 point. From this entry on, the
				// first-argument-2 point counts down (3, 2, 1, 0) rather than up, so these four
				// combinations appear in reverse order compared with the blocks for second values
				// 0 and 1.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 0);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				// Last block of the first group: second value 3 for the first-argument-0 point,
				// with the other point again running from 3 down to 0. After this entry, all
				// sixteen combinations have appeared once with the (1, -1) and (1, 4) brackets.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 0);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				// Second group of sixteen Rank_B entries. Only the opening bracket changes, from
				// -1 to -2. The closing bracket stays (1, 4), and the middle pairs repeat the
				// first group's sixteen combinations in the same order. Each entry here therefore
				// equals the entry sixteen places earlier except for this one value; this one
				// matches the first Rank_B entry apart from -2.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -2);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 0);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 0);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -2);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 0);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -2);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 0);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -2);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 0);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -2);	/// 一点図柄
				// Second value 1 for the first-argument-0 point. As in the first group, the
				// first-argument-2 point is added before it and counts up from 0 to 3.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 0);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -2);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -2);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -2);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -2);	/// 一点図柄
				// Second value 2 for the first-argument-0 point, with the other point counting
				// down from 3 to 0, the same order as the matching block of the first group.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -2);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -2);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -2);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 0);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -2);	/// 一点図柄
				// Second value 3 for the first-argument-0 point. These are the last four entries
				// of the second group, again with the other point running from 3 down to 0.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -2);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -2);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -2);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 0);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 4);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				// Third Rank_B group, with brackets (1, -1) and (1, 5). It has twelve entries, not
				// sixteen: the first-argument-0 point takes only the second values 1, 2 and 3, so
				// no entry here combines (0, 0) with these brackets. Counting from the start of
				// the method, this gives 16 + 16 + 12 = 44 Rank_B entries in all.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 0);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 1);	/// 検定図柄
				// Closing bracket 5 instead of 4, with the opening bracket back at -1. The gap is
				// 5 - (-1) = 6, the same as in the second group but shifted up by one.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 5);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 5);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 5);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 5);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				// Second value 2 for the first-argument-0 point, with the first-argument-2 point
				// counting down from 3 to 0, as in the two earlier groups.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 5);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 5);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 5);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 0);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 5);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				// Second value 3 for the first-argument-0 point. These four entries finish the
				// Rank_B patterns.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 5);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 5);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 5);	/// 一点図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_B);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, -1);	/// 一点図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 0);	/// 検定図柄
				// Last Rank_B point. All 44 Rank_B entries are appended before any Rank_C entry,
				// so each has a smaller index in the list than every Rank_C entry. Code that walks
				// the list by index meets every Rank_B pattern first.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(1, 5);	/// 一点図柄
				
				
			/// Rank_C
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_C);
				// Rank_C entries use the same AddCompareList arguments and the same iLineOffsets/iLineOffsetMax line
				// setting as the Rank_B ones, but only two points: the first-argument-0 and
				// first-argument-2 points, with no first-argument-1 brackets. They cover all 4 × 4
				// = 16 combinations of second values 0 to 3, with the first-argument-0 value
				// varying slowest and the other fastest.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				// Second value 0 for the first-argument-0 point; the next three entries step the
				// other point through 1, 2 and 3. Unlike some Rank_B blocks, the first-argument-0
				// point is always added first in every Rank_C entry.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 0);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 0);	/// 検定図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_C);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 0);	/// 検定図柄
				// Same pair as the line above except that the first-argument-2 point moves from 0
				// to 1.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 1);	/// 検定図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_C);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 0);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 2);	/// 検定図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_C);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 0);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 3);	/// 検定図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_C);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				// Second value 1 for the first-argument-0 point. Here it is added before the other
				// point, which counts up from 0 to 3, whereas the matching Rank_B blocks add the
				// first-argument-2 point first.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 0);	/// 検定図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_C);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 1);	/// 検定図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_C);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 2);	/// 検定図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_C);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 1);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 3);	/// 検定図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_C);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				// Second value 2 for the first-argument-0 point. The other point counts up from 0
				// here, not down as in the Rank_B blocks with this value.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 0);	/// 検定図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_C);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 1);	/// 検定図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_C);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 2);	/// 検定図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_C);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 2);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 3);	/// 検定図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_C);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				// Second value 3 for the first-argument-0 point; these are the last four entries
				// the method adds.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 0);	/// 検定図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_C);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 1);	/// 検定図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_C);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 3);	/// 検定図柄
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 2);	/// 検定図柄
				
			iCompareNumber = AddCompareList(1, 3, SpinRank.Rank_C);
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckLineOffset( iLineOffsets, iLineOffsetMax );	/// ラインのみ
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(0, 3);	/// 検定図柄
				// Final entry, pairing (0, 3) with (2, 3). Every Rank_B middle pair also occurs
				// here as a Rank_C entry, so a Rank_B entry differs from the Rank_C entry with the
				// same pair only by its two first-argument-1 bracket points. In total the method
				// adds 60 entries and returns nothing.
				m_listCompareData_TypeI[3][iCompareNumber].AddCheckPoint(2, 3);	/// 検定図柄
		}
	}
}
