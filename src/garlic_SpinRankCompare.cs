/*
 * Registers fixed comparison patterns for spin-rank checks in two methods of the nested class
 * SpinRankCompare. Each block calls AddCompareList with a rank and then configures the entry at
 * the returned index: one AddCheckLineOffset call with a shared offset array, then a series of
 * AddCheckPoint coordinate pairs. Initialize_I_East writes 56 entries through
 * m_listCompareData_TypeI[1], 40 Rank_B entries of four points followed by 16 Rank_C entries of
 * two points. Initialize_O_North writes 18 entries through m_listCompareData_TypeO[0], six Rank_B
 * entries of two or three points and twelve Rank_C entries of two points. Each block must call
 * AddCompareList before it configures that entry, because the returned index is the only link to
 * the entry.
 */
using System.Collections.Generic;

public partial class garlic
{
	public partial class SpinRankCompare
	{

		//***************************************************************************
		// 内部リスト初期化
		// Type = I （インナーカーブ）序盤でBランク
		//***************************************************************************
		protected void Initialize_I_East()
		{
			// Holds the position returned by each AddCompareList call. It is overwritten at the
			// start of every block, so a block's configuration calls must sit between its own
			// AddCompareList call and the next one, or they would change the previous entry.
			int index;

			// Created once and handed to every one of the 56 entries in this method, so all of
			// them receive the same four offsets, 0 through 3.
			int[] aiOffsetCheckLine = {0,1,2,3};
			// Equals the element count of aiOffsetCheckLine. Nothing here ties the two together,
			// so editing the array needs a matching edit to this count to keep them equal.
			int nOffsetCheckLineMax = 4;

			// ********** 東 **********  *−？     0 
			//                            ？３
			//                            １ー−      1

			// SpinRank.Rank_B            ２
			//                          ？*３     2
			//                          ｜  ２
			//                          １ー*$      3
			//                            ？３
			//                            ｜？2     4
			//                            １ー*

			// ***** Begin: SpinRank.Rank_B ***** //
			// ========== East, In, Num0 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			// The returned index is used directly as a subscript into m_listCompareData_TypeI[1],
			// matching the numeric arguments (1, 1) passed just above, so changing one side
			// without the other would send these calls to a different list. Num0 is the template
			// for the Rank_B group: a ＊ point first, a ー point and a ？ point whose second values
			// vary, and a closing ＊ point.
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Throughout this method ＊ points always have first value 2 and second values outside
			// 0..3 (-2, -1, 4 or 5). ー always uses first value 1 and ？ first value 3, each with a
			// second value from 0 to 3.
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 0 ); // ー
			// From Num0 to Num3 only the ？ second value changes, stepping 0, 1, 2, 3, while ー
			// stays at (1, 0) and the ＊ ends stay at (2, -1) and (2, 4).
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 0 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num1 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num1 differs from Num0 only in the ？ point, (3, 1) instead of (3, 0).
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 0 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 1 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num2 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 0 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 2 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num3 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 0 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 3 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num4 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			// From Num4 to Num7 ー moves to (1, 1) and is added after the ？ point rather than
			// before it. The ？ second value again steps 0 to 3.
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 0 ); // ？
			// The ー point is listed third here, unlike Num0 to Num3. Where ー sits at (1, 1), it is
			// added after ？ in every Rank_B entry of this method.
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 1 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num5 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 1 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 1 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num6 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 2 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 1 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num7 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 3 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 1 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num8 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			// Num8 to Num11 put ー at (1, 2) and walk ？ downward, 3, 2, 1, 0. The order is
			// reversed, but each of the four ？ values is still covered once.
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 2 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 3 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num9 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 2 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 2 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num10 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 2 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 1 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num11 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 2 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 0 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num12 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			// Num12 to Num15 repeat the downward walk with ー at (1, 3). Together with the blocks
			// above, this completes all 4 × 4 = 16 pairings of ー and ？ second values between the ＊
			// ends (2, -1) and (2, 4).
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 3 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 3 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num13 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 3 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 2 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num14 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 3 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 1 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num15 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 3 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 0 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num16 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num16 to Num27 move the first ＊ to (2, -2) and keep (2, 4) as the last point. Here ー
			// takes only the values 0, 1 and 2, giving 3 × 4 = 12 entries, so no entry combines
			// (2, -2) with ー at (1, 3).
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -2 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 0 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 0 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num17 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num17 follows the same layout as Num1 except for this first point, (2, -2) instead
			// of (2, -1).
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -2 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 0 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 1 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num18 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -2 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 0 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 2 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num19 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -2 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 0 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 3 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num20 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -2 ); // ＊
			// As in Num4 to Num7, with ー at (1, 1) the ？ point is added before ー. Num20 to Num23
			// step ？ through 0, 1, 2, 3.
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 0 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 1 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num21 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -2 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 1 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 1 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num22 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -2 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 2 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 1 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num23 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -2 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 3 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 1 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num24 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -2 ); // ＊
			// Num24 to Num27 close the (2, -2) group with ー at (1, 2) and ？ stepping down 3, 2, 1,
			// 0.
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 2 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 3 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num25 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -2 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 2 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 2 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num26 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -2 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 2 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 1 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num27 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -2 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 2 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 0 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 4 ); // ＊

			// ========== East, In, Num28 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num28 to Num39 return to (2, -1) at the start but end with (2, 5) instead of (2, 4).
			// Here ー runs over 1, 2 and 3 only, again 3 × 4 = 12 entries, so ー at (1, 0) never
			// appears with (2, 5).
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 0 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 1 ); // ー
			// This last point is the only change from Num4, which has the same first three points
			// but ends at (2, 4).
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 5 ); // ＊

			// ========== East, In, Num29 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 1 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 1 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 5 ); // ＊

			// ========== East, In, Num30 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 2 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 1 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 5 ); // ＊

			// ========== East, In, Num31 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 3 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 1 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 5 ); // ＊

			// ========== East, In, Num32 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			// Num32 to Num35 place ー at (1, 2) with ？ descending from 3 to 0, mirroring Num8 to
			// Num11 except for the (2, 5) end point.
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 2 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 3 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 5 ); // ＊

			// ========== East, In, Num33 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 2 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 2 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 5 ); // ＊

			// ========== East, In, Num34 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 2 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 1 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 5 ); // ＊

			// ========== East, In, Num35 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 2 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 0 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 5 ); // ＊

			// ========== East, In, Num36 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			// Num36 to Num39 are the last Rank_B entries, with ー at (1, 3). In total the Rank_B
			// group covers Num0 to Num39: 16 + 12 + 12 = 40 entries of four points each.
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 3 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 3 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 5 ); // ＊

			// ========== East, In, Num37 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 3 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 2 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 5 ); // ＊

			// ========== East, In, Num38 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 3 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 1 ); // ？
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 5 ); // ＊

			// ========== East, In, Num39 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_B );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, -1 ); // ＊
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 3 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 0 ); // ？
			// Num39 matches Num15 except for the final ＊ point, (2, 5) instead of (2, 4).
			m_listCompareData_TypeI[1][index].AddCheckPoint( 2, 5 ); // ＊

			// ***** End: SpinRank.Rank_B ***** //
			// ***** Begin: SpinRank.Rank_C ***** //
			// ========== East, In, Num40 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_C );
			// The Rank_C group has no ＊ points, only a ー point and a ？ point. Num40 to Num55 list
			// all 16 pairs with the ー second value as the outer step and the ？ second value as the
			// inner ascending step, so the entry number is 40 + 4 × ー + ？. For example, Num46 is ー
			// (1, 1) with ？ (3, 2), since 40 + 4 + 2 = 46.
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Each pair of ー and ？ points used in a Rank_B entry above also appears here as a
			// Rank_C entry of its own, without the ＊ points.
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 0 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 0 ); // ？

			// ========== East, In, Num41 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_C );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 0 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 1 ); // ？

			// ========== East, In, Num42 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_C );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 0 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 2 ); // ？

			// ========== East, In, Num43 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_C );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 0 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 3 ); // ？

			// ========== East, In, Num44 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_C );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num44 to Num47 hold ー at (1, 1). Unlike the matching Rank_B entries, ー is added
			// before ？ here.
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 1 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 0 ); // ？

			// ========== East, In, Num45 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_C );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 1 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 1 ); // ？

			// ========== East, In, Num46 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_C );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 1 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 2 ); // ？

			// ========== East, In, Num47 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_C );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 1 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 3 ); // ？

			// ========== East, In, Num48 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_C );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num48 to Num51 hold ー at (1, 2) with ？ ascending 0 to 3, whereas the Rank_B blocks
			// with this ー value descend.
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 2 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 0 ); // ？

			// ========== East, In, Num49 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_C );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 2 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 1 ); // ？

			// ========== East, In, Num50 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_C );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 2 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 2 ); // ？

			// ========== East, In, Num51 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_C );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 2 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 3 ); // ？

			// ========== East, In, Num52 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_C );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num52 to Num55 hold ー at (1, 3) and finish the 16 Rank_C entries. The method ends
			// with 56 entries in total, Num0 to Num55.
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 3 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 0 ); // ？

			// ========== East, In, Num53 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_C );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 3 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 1 ); // ？

			// ========== East, In, Num54 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_C );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 3 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 2 ); // ？

			// ========== East, In, Num55 ==========
			index = AddCompareList( 1, 1, SpinRank.Rank_C );
			m_listCompareData_TypeI[1][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeI[1][index].AddCheckPoint( 1, 3 ); // ー
			m_listCompareData_TypeI[1][index].AddCheckPoint( 3, 3 ); // ？

			// ***** End: SpinRank.Rank_C ***** //
		}

		//***************************************************************************
		// 内部リスト初期化
		// Type = O （アウターカーブ）序盤でBランク
		//***************************************************************************
		protected void Initialize_O_North()
		{
			// Plays the same role as in Initialize_I_East. Here each returned value addresses
			// m_listCompareData_TypeO[0], and it is overwritten at every block.
			int index;

			int[] aiOffsetCheckLine = { 1,2 };
			// Equals the element count of aiOffsetCheckLine. The two are passed side by side, so
			// an edit to the array needs a matching change here.
			int nOffsetCheckLineMax = 2;

			// *−*−４〜    0
			// ｜  ｜
			// ｜２３      1
			// ｜ー ？
			// ？  １

			// ***** Begin: SpinRank.Rank_B ***** //
			// *−*ー−    0
			// ？  ？
			// ２３ 	1
			// ｜  ｜
			// ｜ー １

			// ========== North, Out, Num0 ==========
			index = AddCompareList( 0, 0, SpinRank.Rank_B );
			// The returned index is used as a subscript into m_listCompareData_TypeO[0], in step
			// with the (0, 0) arguments passed just above. Num0 is a two-point Rank_B entry with
			// no glyph labels: (2, 0) followed by (0, 1).
			m_listCompareData_TypeO[0][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeO[0][index].AddCheckPoint( 2, 0 ); 
			m_listCompareData_TypeO[0][index].AddCheckPoint( 0, 1 );

			// ========== North, Out, Num1 ==========
			index = AddCompareList( 0, 0, SpinRank.Rank_B );
			m_listCompareData_TypeO[0][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num1 and Num2 differ only in the ？ point, (3, 0) versus (3, 1). Both keep ー at (1,
			// 0) and 〜 at (0, 2), three points each.
			m_listCompareData_TypeO[0][index].AddCheckPoint( 1, 0 ); // ー
			m_listCompareData_TypeO[0][index].AddCheckPoint( 3, 0 ); // ？
			m_listCompareData_TypeO[0][index].AddCheckPoint( 0, 2 ); // 〜

			// ========== North, Out, Num2 ==========
			index = AddCompareList( 0, 0, SpinRank.Rank_B );
			m_listCompareData_TypeO[0][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			m_listCompareData_TypeO[0][index].AddCheckPoint( 1, 0 ); // ー
			m_listCompareData_TypeO[0][index].AddCheckPoint( 3, 1 ); // ？
			m_listCompareData_TypeO[0][index].AddCheckPoint( 0, 2 ); // 〜

			// ========== North, Out, Num3 ==========
			index = AddCompareList( 0, 0, SpinRank.Rank_B );
			m_listCompareData_TypeO[0][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num3 is Num2 without the 〜 point, so it holds just ー (1, 0) and ？ (3, 1) and is
			// still registered at Rank_B.
			m_listCompareData_TypeO[0][index].AddCheckPoint( 1, 0 ); // ー
			m_listCompareData_TypeO[0][index].AddCheckPoint( 3, 1 ); // ？

			// ========== North, Out, Num4 ==========
			index = AddCompareList( 0, 0, SpinRank.Rank_B );
			m_listCompareData_TypeO[0][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num4 and Num5 share the ？ points (2, 0) and (3, 2) and differ only in the 〜 point:
			// (0, 0) here and (0, 1) in Num5.
			m_listCompareData_TypeO[0][index].AddCheckPoint( 0, 0 ); // 〜
			m_listCompareData_TypeO[0][index].AddCheckPoint( 2, 0 ); // ？
			m_listCompareData_TypeO[0][index].AddCheckPoint( 3, 2 ); // ？

			// ========== North, Out, Num5 ==========
			index = AddCompareList( 0, 0, SpinRank.Rank_B );
			m_listCompareData_TypeO[0][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// In Num5 the 〜 point is added between the two ？ points, whereas Num4 adds it first.
			m_listCompareData_TypeO[0][index].AddCheckPoint( 2, 0 ); // ？
			m_listCompareData_TypeO[0][index].AddCheckPoint( 0, 1 ); //〜
			m_listCompareData_TypeO[0][index].AddCheckPoint( 3, 2 ); // ？

			// ***** End: SpinRank.Rank_B ***** //
			// ***** Begin: SpinRank.Rank_C ***** //
			// ========== North, Out, Num6 ==========
			index = AddCompareList( 0, 0, SpinRank.Rank_C );
			// The Rank_C group runs from Num6 to Num17, twelve entries of exactly two points each.
			// In every one of these pairs the two first values differ.
			m_listCompareData_TypeO[0][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num6 pairs ？ (2, 0) with 〜 (0, 2), two points that appear in Num0's diagram row
			// ordering but are not used together in any Rank_B entry.
			m_listCompareData_TypeO[0][index].AddCheckPoint( 2, 0 ); // ？
			m_listCompareData_TypeO[0][index].AddCheckPoint( 0, 2 ); // 〜

			// ========== North, Out, Num7 ==========
			index = AddCompareList( 0, 0, SpinRank.Rank_C );
			m_listCompareData_TypeO[0][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num7 keeps ー (1, 0) from Num1 to Num3 and pairs it with ？ (3, 2), a ？ position those
			// entries do not use.
			m_listCompareData_TypeO[0][index].AddCheckPoint( 1, 0 ); // ー
			m_listCompareData_TypeO[0][index].AddCheckPoint( 3, 2 ); // ？

			// ========== North, Out, Num8 ==========
			index = AddCompareList( 0, 0, SpinRank.Rank_C );
			m_listCompareData_TypeO[0][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num8 combines 〜 (0, 1), as found in Num0 and Num5, with ？ (2, 3). No Rank_B entry
			// uses second value 3.
			m_listCompareData_TypeO[0][index].AddCheckPoint( 0, 1 ); // 〜
			m_listCompareData_TypeO[0][index].AddCheckPoint( 2, 3 ); // ？

			// ========== North, Out, Num9 ==========
			index = AddCompareList( 0, 0, SpinRank.Rank_C );
			m_listCompareData_TypeO[0][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num9 pairs ？ (3, 1), as in Num2 and Num3, with ー (1, 3).
			m_listCompareData_TypeO[0][index].AddCheckPoint( 3, 1 ); // ？
			m_listCompareData_TypeO[0][index].AddCheckPoint( 1, 3 ); // ー

			// ========== North, Out, Num10 ==========
			index = AddCompareList( 0, 0, SpinRank.Rank_C );
			m_listCompareData_TypeO[0][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num10 keeps two of Num2's three points, ？ (3, 1) and 〜 (0, 2), leaving out ー (1, 0).
			m_listCompareData_TypeO[0][index].AddCheckPoint( 3, 1 ); // ？
			m_listCompareData_TypeO[0][index].AddCheckPoint( 0, 2 ); // 〜

			// ========== North, Out, Num11 ==========
			index = AddCompareList( 0, 0, SpinRank.Rank_C );
			m_listCompareData_TypeO[0][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num11 keeps two of Num5's three points, 〜 (0, 1) and ？ (3, 2), leaving out ？ (2, 0).
			m_listCompareData_TypeO[0][index].AddCheckPoint( 0, 1 ); // 〜
			m_listCompareData_TypeO[0][index].AddCheckPoint( 3, 2 ); // ？

			// ========== North, Out, Num12 ==========
			index = AddCompareList( 0, 0, SpinRank.Rank_C );
			m_listCompareData_TypeO[0][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num12 pairs ー (1, 0) with ？ (2, 3), again reaching second value 3.
			m_listCompareData_TypeO[0][index].AddCheckPoint( 1, 0 ); // ー
			m_listCompareData_TypeO[0][index].AddCheckPoint( 2, 3 ); // ？

			// ========== North, Out, Num13 ==========
			index = AddCompareList( 0, 0, SpinRank.Rank_C );
			m_listCompareData_TypeO[0][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num13 pairs ？ (2, 0), found in Num0, Num4 and Num5, with ー (1, 3).
			m_listCompareData_TypeO[0][index].AddCheckPoint( 2, 0 ); // ？
			m_listCompareData_TypeO[0][index].AddCheckPoint( 1, 3 ); // ー

			// ========== North, Out, Num14 ==========
			index = AddCompareList( 0, 0, SpinRank.Rank_C );
			m_listCompareData_TypeO[0][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num14 keeps ー (1, 0) and 〜 (0, 2), the two points that Num1 and Num2 have in common.
			m_listCompareData_TypeO[0][index].AddCheckPoint( 1, 0 ); // ー
			m_listCompareData_TypeO[0][index].AddCheckPoint( 0, 2 ); // 〜

			// ========== North, Out, Num15 ==========
			index = AddCompareList( 0, 0, SpinRank.Rank_C );
			m_listCompareData_TypeO[0][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num15 holds the same two ？ points as Num4 and Num5, (2, 0) and (3, 2), without any 〜
			// point.
			m_listCompareData_TypeO[0][index].AddCheckPoint( 2, 0 ); // ？
			m_listCompareData_TypeO[0][index].AddCheckPoint( 3, 2 ); // ？

			// ========== North, Out, Num16 ==========
			index = AddCompareList( 0, 0, SpinRank.Rank_C );
			m_listCompareData_TypeO[0][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num16 pairs 〜 (0, 1) with ー (1, 3).
			m_listCompareData_TypeO[0][index].AddCheckPoint( 0, 1 ); // 〜
			m_listCompareData_TypeO[0][index].AddCheckPoint( 1, 3 ); // ー

			// ========== North, Out, Num17 ==========
			index = AddCompareList( 0, 0, SpinRank.Rank_C );
			m_listCompareData_TypeO[0][index].AddCheckLineOffset( aiOffsetCheckLine, nOffsetCheckLineMax );
			// Num17 is the last entry, giving 18 entries in this method: six Rank_B (Num0 to Num5)
			// and twelve Rank_C (Num6 to Num17).
			m_listCompareData_TypeO[0][index].AddCheckPoint( 3, 1 ); // ？
			m_listCompareData_TypeO[0][index].AddCheckPoint( 1, 3 ); // ー
		}
	}
}
