/*
 * Builds fixed lookup tables. The first is an ordered list of messages, each guarded by
 * FlagMessageTypeData conditions. The second is two slots of m_listCompareData_TypeT, filled with
 * line offsets and check points for each SpinRank entry. In InitializeFlagMessageData, each
 * AddFlagMessage call must come before the AddInformation calls of its block, because every block
 * edits whichever entry was appended last. FlagMessageData.IsMatch later ANDs an entry's
 * conditions in the order they were added and stops at the first one that fails. Mino is a plain
 * holder of a position plus color and sticky values.
 */
using System.Collections.Generic;

public partial class garlic
{
    public partial class MinoPieceEffectComp
    {
        /// <summary>
        /// Appends 28 message entries to m_listFlagMessage, in the order written here. Nothing here
        /// empties the list first, so a second call appends all 28 again behind the first set.
        /// Indices taken before such a call still reach the same entries.
        /// </summary>
        public void InitializeFlagMessageData()
        {
            // Each entry follows one pattern. AddFlagMessage appends a new FlagMessageData, then
            // the braced block finds the last list slot and attaches its conditions there. Moving
            // an AddInformation call above its AddFlagMessage would attach that condition to the
            // previous entry instead.
            AddFlagMessage("レジェンド級");
            {
                // Count - 1 is the slot that AddFlagMessage has just filled; on a list that
                // started empty, this first block works on index 0.
                int iLastListIndex = m_listFlagMessage.Count - 1;
                // Single-threshold conditions pass the same number as both ttData1 and ttData2,
                // and the int literals widen to double for AddInformation. Only the Comp_FromTo
                // conditions further down pass two different values.
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Over, 7, 7);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinScore, FlagMessageCompType.Comp_Over, 12000, 12000);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Over, 550, 550);
            }

            // Has the same Comp_WaySpinCount and Comp_WaySpinScore thresholds as the next entry.
            // It differs in using Comp_Finish 499 instead of 550 and in adding a Comp_MinoType
            // Equal 0 condition. Because it is appended first, it sits at a lower index than
            // ファンタジスタ！.
            AddFlagMessage("○マジック！");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Over, 6, 6);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinScore, FlagMessageCompType.Comp_Over, 6999, 6999);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Over, 499, 499);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_MinoType, FlagMessageCompType.Comp_Equal, 0, 0);
            }

            AddFlagMessage("ファンタジスタ！");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Over, 6, 6);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinScore, FlagMessageCompType.Comp_Over, 6999, 6999);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Over, 550, 550);
            }

            // Same Comp_Finish threshold of 499 as ○マジック！, but with lower spin thresholds (5 and
            // 4999) and no mino type condition.
            AddFlagMessage("クール！！");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Over, 5, 5);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinScore, FlagMessageCompType.Comp_Over, 4999, 4999);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Over, 499, 499);
            }

            // Requires Comp_MinoType Equal 2, the same mino type value that ふるっ！ checks further
            // down.
            AddFlagMessage("オールドスタイル？");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Over, 3, 3);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinScore, FlagMessageCompType.Comp_Over, 1499, 1499);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Over, 499, 499);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_MinoType, FlagMessageCompType.Comp_Equal, 2, 2);
            }

            // This is the first entry that checks Comp_Finish with Comp_Under, here with the value
            // 9. It pairs a low finish bound with spin thresholds as high as those of the entries
            // above.
            AddFlagMessage("失速！？");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Over, 6, 6);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinScore, FlagMessageCompType.Comp_Over, 4999, 4999);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Under, 9, 9);
            }


            // Uses the same Comp_Under direction on Comp_Finish as 失速！？, but with the wider bound
            // 301.
            AddFlagMessage("しゃぁないな");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Over, 3, 3);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinScore, FlagMessageCompType.Comp_Over, 3999, 3999);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Under, 301, 301);
            }

            // Spin count and Comp_Finish thresholds sit between those of オールドスタイル？ and ファンタジスタ！:
            // Comp_Over 3, 2499 and 549.
            AddFlagMessage("一本!");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Over, 3, 3);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinScore, FlagMessageCompType.Comp_Over, 2499, 2499);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Over, 549, 549);
            }


            // Has the same spin conditions as しゃぁないな (Comp_Over 3 and 3999); only the Comp_Finish
            // Comp_Under bound differs, 9 here against 301 there.
            AddFlagMessage("惜しい");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Over, 3, 3);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinScore, FlagMessageCompType.Comp_Over, 3999, 3999);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Under, 9, 9);
            }

            AddFlagMessage("はいはい");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Over, 3, 3);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinScore, FlagMessageCompType.Comp_Over, 1999, 1999);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Under, 9, 9);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_MinoType, FlagMessageCompType.Comp_Equal, 0, 0);
                // Comp_Random is added last here and in every other entry that uses it. Because
                // IsMatch stops at the first failed condition, it is tested only after all other
                // conditions of its entry have passed.
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Random, FlagMessageCompType.Comp_Under, 30, 30);
            }

            // Has the same spin thresholds as うまい！ further down (Comp_Over 2 and 1499), but uses
            // Comp_Finish Comp_Under 9 instead of Comp_Over 190.
            AddFlagMessage("着地失敗");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Over, 2, 2);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinScore, FlagMessageCompType.Comp_Over, 1499, 1499);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Under, 9, 9);
            }

            AddFlagMessage("ちょい ビューティフル");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                // This is the only entry that tests Comp_WaySpinCount with Comp_Under. It pairs
                // that test with Comp_MinoType Comp_Not 0, which excludes the mino type value that
                // ○マジック！ and はいはい require.
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Under, 2, 2);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinScore, FlagMessageCompType.Comp_Over, 1999, 1999);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_MinoType, FlagMessageCompType.Comp_Not, 0, 0);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Over, 99, 99);
            }

            AddFlagMessage("技あり");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Over, 2, 2);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinScore, FlagMessageCompType.Comp_Over, 1599, 1599);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Over, 99, 99);
            }


            // Has only two conditions and no Comp_WaySpinScore or Comp_Finish check. Any spin
            // score or finish value passes, as long as the spin count and mino type conditions
            // hold.
            AddFlagMessage("目が回った");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Over, 5, 5);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_MinoType, FlagMessageCompType.Comp_Equal, 0, 0);
            }

            // Has no score or finish check either; it needs Comp_WaySpinCount Comp_Over 3 and any
            // mino type other than 0.
            AddFlagMessage("一般的にテクニシャン");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Over, 3, 3);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_MinoType, FlagMessageCompType.Comp_Not, 0, 0);
            }

            AddFlagMessage("うまい！");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Over, 2, 2);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinScore, FlagMessageCompType.Comp_Over, 1499, 1499);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Over, 190, 190);
            }


            // Needs exactly one on Comp_WaySpinCount, together with Comp_MinoType Equal 2, a
            // Comp_Finish above 599 and a Comp_Random bound of 35.
            AddFlagMessage("ふるっ！");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Equal, 1, 1);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Over, 599, 599);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_MinoType, FlagMessageCompType.Comp_Equal, 2, 2);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Random, FlagMessageCompType.Comp_Under, 35, 35);
            }

            // 着地成功, よし！ and その調子 share Comp_WaySpinCount Equal 1 and Comp_Finish Comp_Over 550.
            // They differ only in their Comp_Random bound: 20 here, 80 in よし！, and none in その調子.
            AddFlagMessage("着地成功");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Equal, 1, 1);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Over, 550, 550);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Random, FlagMessageCompType.Comp_Under, 20, 20);
            }

            AddFlagMessage("よし！");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Equal, 1, 1);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Over, 550, 550);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Random, FlagMessageCompType.Comp_Under, 80, 80);
            }

            AddFlagMessage("ナイス！");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                // Has no Comp_WaySpinCount condition, so only Comp_Finish and Comp_Random decide
                // this entry, whatever the spin count.
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Over, 550, 550);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Random, FlagMessageCompType.Comp_Under, 20, 20);
            }

            AddFlagMessage("その調子");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Equal, 1, 1);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Over, 550, 550);
            }


            // Uses a lower Comp_Finish threshold (190) than the entries above that test a spin
            // count of one, and adds a Comp_Random bound of 30.
            AddFlagMessage("OK！");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Equal, 1, 1);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Over, 190, 190);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Random, FlagMessageCompType.Comp_Under, 30, 30);
            }

            // Has just two conditions: a spin count equal to one and Comp_Finish Comp_Over 90.
            AddFlagMessage("Good!");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Equal, 1, 1);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Over, 90, 90);
            }


            AddFlagMessage("う～ん・・・");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                // Comp_FromTo is the only compare type called with two different values, here 0 as
                // ttData1 and 4 as ttData2.
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_FromTo, 0, 4);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinScore, FlagMessageCompType.Comp_Under, 1600, 1600);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Under, 250, 250);
                // Comp_MinoTime appears only in this entry and the next. The next entry keeps the
                // first two conditions and uses Comp_Finish Comp_Under 90, Comp_MinoTime 2300 and
                // Comp_Random 55.
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_MinoTime, FlagMessageCompType.Comp_Over, 1800, 1800);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Random, FlagMessageCompType.Comp_Under, 35, 35);
            }

            AddFlagMessage("許す");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_FromTo, 0, 4);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinScore, FlagMessageCompType.Comp_Under, 1600, 1600);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Under, 90, 90);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_MinoTime, FlagMessageCompType.Comp_Over, 2300, 2300);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Random, FlagMessageCompType.Comp_Under, 55, 55);
            }


            // やるねぇ～ and ひゅ～ひゅ～ have identical spin count and spin score conditions and differ only
            // in the Comp_MinoType value: 5 here and 6 in the next entry.
            AddFlagMessage("やるねぇ～");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Over, 1, 1);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinScore, FlagMessageCompType.Comp_Over, 1000, 1000);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_MinoType, FlagMessageCompType.Comp_Equal, 5, 5);
            }

            AddFlagMessage("ひゅ～ひゅ～");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Over, 1, 1);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinScore, FlagMessageCompType.Comp_Over, 1000, 1000);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_MinoType, FlagMessageCompType.Comp_Equal, 6, 6);
            }

            AddFlagMessage("てとりすぅ～");
            {
                int iLastListIndex = m_listFlagMessage.Count - 1;
                // This is the only entry that requires Comp_WaySpinCount Equal 0. It pairs that
                // with the highest Comp_Finish threshold in the table, 790.
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_WaySpinCount, FlagMessageCompType.Comp_Equal, 0, 0);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Finish, FlagMessageCompType.Comp_Over, 790, 790);
                m_listFlagMessage[iLastListIndex].AddInformation(FlagMessageTypeData.Comp_Random, FlagMessageCompType.Comp_Under, 45, 45);
            }

        }

        /// <summary>
        /// Creates an entry, stores the message through Initialize, and appends the entry at the
        /// end of m_listFlagMessage. It returns nothing, so callers reach the new entry at
        /// m_listFlagMessage.Count - 1 right after the call. The string is stored as given, with no
        /// check for null or for repeated messages.
        /// </summary>
        public void AddFlagMessage(string strMessage)
        {
            FlagMessageData fmdNewData = new FlagMessageData();
            fmdNewData.Initialize(strMessage);
            m_listFlagMessage.Add(fmdNewData);
        }

        /// <summary>
        /// Holds one message plus an ordered list of conditions; the list order is the evaluation
        /// order used by IsMatch.
        /// </summary>
        public class FlagMessageData
        {
		    protected string m_strMessage;
		    /// <summary>
		    /// Filled only through AddInformation; conditions accumulate and nothing here removes
		    /// them.
		    /// </summary>
		    protected List<FlagMessageCompareInformation> m_listComp = new List<FlagMessageCompareInformation>();

            /// <summary>
            /// Leaves m_strMessage null until Initialize runs, so GetMessage returns null for an
            /// entry built without it.
            /// </summary>
            public FlagMessageData()
            {
            }

            /// <summary>
            /// Overwrites the message on each call and leaves the conditions already in m_listComp
            /// in place.
            /// </summary>
            public void Initialize(string strMessage)
            {
                m_strMessage = strMessage;
            }

		    /// <summary>
		    /// Wraps one condition in a new FlagMessageCompareInformation and appends it. The data
		    /// type, the compare type and both values go straight to its Initialize, so the order
		    /// of calls sets the order of checks.
		    /// </summary>
		    public void AddInformation(FlagMessageTypeData fmtDataType, FlagMessageCompType fmcCompType, double ttData1, double ttData2) 
		    {
			    FlagMessageCompareInformation fmcNewCompareData = new FlagMessageCompareInformation();
			    fmcNewCompareData.Initialize(fmtDataType, fmcCompType, ttData1, ttData2);
                m_listComp.Add(fmcNewCompareData);
        } 

		    /** 合致判定 */
		    public bool IsMatch(int iFinishScore, int iWay_SpinScore, int iWay_SpinCount, int iMinoType, double dStartPieceTime, double dEndPieceTime)
		    {
			    // Starts as true, so an entry with no conditions matches every input.
			    bool b = true;
                // The b != false test stops the loop at the first failed condition. Example: with
                // conditions A, B and C where B fails, A and B are checked, b becomes false, and
                // C's IsMatch is never called.
                for (int i = 0; i < m_listComp.Count && b != false; i++ )
			    {
				    // While b is still true, &= simply takes the condition's result. All six
				    // arguments go to each condition unchanged.
				    b &= m_listComp[i].IsMatch(iFinishScore, iWay_SpinScore, iWay_SpinCount, iMinoType, dStartPieceTime, dEndPieceTime);
			    }
			    return b;
		    }

		    /// <summary>
		    /// Returns the text stored by Initialize.
		    /// </summary>
		    public string GetMessage() { return m_strMessage; }
        }

    }

    /// <summary>
    /// Holds a position in x_ and y_ plus two integer values, color_ and sticky_; all four fields
    /// are public and can be changed by any caller.
    /// </summary>
    public class Mino
    {
        public int x_;
        public int y_;
        public int color_;
        public int sticky_;

        /// <summary>
        /// Leaves every field at the int default of 0.
        /// </summary>
        public Mino()
        {
        }

        /// <summary>
        /// Always puts the position at 0, 0; only color and sticky come from the arguments.
        /// </summary>
        public Mino(int color, int sticky)
        {
            x_ = 0;
            y_ = 0;
            color_ = color;
            sticky_ = sticky;
        }
    }


    public partial class SpinRankCompare
    {
        /// <summary>
        /// Adds 12 entries to slot 0: five Rank_B entries followed by seven Rank_C entries. Each
        /// entry gets the same line offsets and its own check points. Every AddCompareList call
        /// here passes 0 as its second argument, and the returned index is then used with
        /// m_listCompareData_TypeT[0]. The South method pairs 2 with slot [2] in the same way.
        /// </summary>
        protected void Initialize_T_North()
        {
            int i;
            // One array instance, holding 0 and 1, is passed to every entry in this method;
            // iOffsetLineLength is 2, the array's length.
            int[] aiOffsetLine = new int[] { 0, 1 };
            int iOffsetLineLength = 2;

            // The i returned by AddCompareList picks the entry that the following lines configure.
            // Rank_B entries here carry three or four check points each.
            i = AddCompareList(2, 0, SpinRank.Rank_B);
            m_listCompareData_TypeT[0][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[0][i].AddCheckPoint(0, 0);
            m_listCompareData_TypeT[0][i].AddCheckPoint(2, 0);
            m_listCompareData_TypeT[0][i].AddCheckPoint(1, 2);

            i = AddCompareList(2, 0, SpinRank.Rank_B);
            m_listCompareData_TypeT[0][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[0][i].AddCheckPoint(0, 0);
            m_listCompareData_TypeT[0][i].AddCheckPoint(2, 0);
            m_listCompareData_TypeT[0][i].AddCheckPoint(0, 2);
            m_listCompareData_TypeT[0][i].AddCheckPoint(2, 2);

            i = AddCompareList(2, 0, SpinRank.Rank_B);
            m_listCompareData_TypeT[0][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[0][i].AddCheckPoint(0, 0);
            m_listCompareData_TypeT[0][i].AddCheckPoint(2, 0);
            m_listCompareData_TypeT[0][i].AddCheckPoint(0, 2);
            m_listCompareData_TypeT[0][i].AddCheckPoint(3, 2);

            i = AddCompareList(2, 0, SpinRank.Rank_B);
            m_listCompareData_TypeT[0][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[0][i].AddCheckPoint(0, 0);
            m_listCompareData_TypeT[0][i].AddCheckPoint(2, 0);
            m_listCompareData_TypeT[0][i].AddCheckPoint(-1, 2);
            m_listCompareData_TypeT[0][i].AddCheckPoint(2, 2);

            i = AddCompareList(2, 0, SpinRank.Rank_B);
            m_listCompareData_TypeT[0][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[0][i].AddCheckPoint(0, 0);
            m_listCompareData_TypeT[0][i].AddCheckPoint(2, 0);
            m_listCompareData_TypeT[0][i].AddCheckPoint(-1, 2);
            m_listCompareData_TypeT[0][i].AddCheckPoint(3, 2);


            // The Rank_C entries start here and carry two or three check points each.
            i = AddCompareList(2, 0, SpinRank.Rank_C);
            m_listCompareData_TypeT[0][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[0][i].AddCheckPoint(0, 0);
            m_listCompareData_TypeT[0][i].AddCheckPoint(3, 1);

            i = AddCompareList(2, 0, SpinRank.Rank_C);
            m_listCompareData_TypeT[0][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[0][i].AddCheckPoint(0, 0);
            m_listCompareData_TypeT[0][i].AddCheckPoint(3, 0);

            i = AddCompareList(2, 0, SpinRank.Rank_C);
            m_listCompareData_TypeT[0][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            // This is the only entry whose points include a negative second coordinate, (1, -1).
            m_listCompareData_TypeT[0][i].AddCheckPoint(1, -1);
            m_listCompareData_TypeT[0][i].AddCheckPoint(-1, 1);
            m_listCompareData_TypeT[0][i].AddCheckPoint(3, 1);

            i = AddCompareList(2, 0, SpinRank.Rank_C);
            m_listCompareData_TypeT[0][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[0][i].AddCheckPoint(2, 0);
            m_listCompareData_TypeT[0][i].AddCheckPoint(-1, 1);

            i = AddCompareList(2, 0, SpinRank.Rank_C);
            m_listCompareData_TypeT[0][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[0][i].AddCheckPoint(-1, 0);
            m_listCompareData_TypeT[0][i].AddCheckPoint(2, 0);

            i = AddCompareList(2, 0, SpinRank.Rank_C);
            m_listCompareData_TypeT[0][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[0][i].AddCheckPoint(0, 0);
            m_listCompareData_TypeT[0][i].AddCheckPoint(2, 0);
            m_listCompareData_TypeT[0][i].AddCheckPoint(0, 2);

            i = AddCompareList(2, 0, SpinRank.Rank_C);
            m_listCompareData_TypeT[0][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[0][i].AddCheckPoint(0, 0);
            m_listCompareData_TypeT[0][i].AddCheckPoint(2, 0);
            m_listCompareData_TypeT[0][i].AddCheckPoint(2, 2);
        }

        /// <summary>
        /// Counterpart of Initialize_T_North for slot 2: the same twelve entries in the same rank
        /// order, passing 2 to AddCompareList and indexing m_listCompareData_TypeT[2]. Apart from
        /// the first entry, every check point list matches its counterpart in the North method.
        /// </summary>
        protected void Initialize_T_South()
        {
            int i;
            // Uses offsets 1 and 2 here against 0 and 1 in the North method; the length stays 2.
            int[] aiOffsetLine = new int[] { 1, 2 };
            int iOffsetLineLength = 2;

            // This is the only entry whose points differ from the North method: (1, 0), (0, 2),
            // (2, 2) here against (0, 0), (2, 0), (1, 2) there. The North set maps onto this one
            // by swapping the second coordinate between 0 and 2; for example, North's (1, 2)
            // becomes (1, 0) here.
            i = AddCompareList(2, 2, SpinRank.Rank_B);
            m_listCompareData_TypeT[2][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[2][i].AddCheckPoint(1, 0);
            m_listCompareData_TypeT[2][i].AddCheckPoint(0, 2);
            m_listCompareData_TypeT[2][i].AddCheckPoint(2, 2);

            // From here on, the check points match the North method entry for entry; the
            // four-point sets are not swapped the way the first entry is.
            i = AddCompareList(2, 2, SpinRank.Rank_B);
            m_listCompareData_TypeT[2][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[2][i].AddCheckPoint(0, 0);
            m_listCompareData_TypeT[2][i].AddCheckPoint(2, 0);
            m_listCompareData_TypeT[2][i].AddCheckPoint(0, 2);
            m_listCompareData_TypeT[2][i].AddCheckPoint(2, 2);

            i = AddCompareList(2, 2, SpinRank.Rank_B);
            m_listCompareData_TypeT[2][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[2][i].AddCheckPoint(0, 0);
            m_listCompareData_TypeT[2][i].AddCheckPoint(2, 0);
            m_listCompareData_TypeT[2][i].AddCheckPoint(0, 2);
            m_listCompareData_TypeT[2][i].AddCheckPoint(3, 2);

            i = AddCompareList(2, 2, SpinRank.Rank_B);
            m_listCompareData_TypeT[2][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[2][i].AddCheckPoint(0, 0);
            m_listCompareData_TypeT[2][i].AddCheckPoint(2, 0);
            m_listCompareData_TypeT[2][i].AddCheckPoint(-1, 2);
            m_listCompareData_TypeT[2][i].AddCheckPoint(2, 2);

            i = AddCompareList(2, 2, SpinRank.Rank_B);
            m_listCompareData_TypeT[2][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[2][i].AddCheckPoint(0, 0);
            m_listCompareData_TypeT[2][i].AddCheckPoint(2, 0);
            m_listCompareData_TypeT[2][i].AddCheckPoint(-1, 2);
            m_listCompareData_TypeT[2][i].AddCheckPoint(3, 2);


            // The seven Rank_C entries repeat the North method's points in the same order.
            i = AddCompareList(2, 2, SpinRank.Rank_C);
            m_listCompareData_TypeT[2][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[2][i].AddCheckPoint(0, 0);
            m_listCompareData_TypeT[2][i].AddCheckPoint(3, 1);

            i = AddCompareList(2, 2, SpinRank.Rank_C);
            m_listCompareData_TypeT[2][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[2][i].AddCheckPoint(0, 0);
            m_listCompareData_TypeT[2][i].AddCheckPoint(3, 0);

            i = AddCompareList(2, 2, SpinRank.Rank_C);
            m_listCompareData_TypeT[2][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[2][i].AddCheckPoint(1, -1);
            m_listCompareData_TypeT[2][i].AddCheckPoint(-1, 1);
            m_listCompareData_TypeT[2][i].AddCheckPoint(3, 1);

            i = AddCompareList(2, 2, SpinRank.Rank_C);
            m_listCompareData_TypeT[2][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[2][i].AddCheckPoint(2, 0);
            m_listCompareData_TypeT[2][i].AddCheckPoint(-1, 1);

            i = AddCompareList(2, 2, SpinRank.Rank_C);
            m_listCompareData_TypeT[2][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[2][i].AddCheckPoint(-1, 0);
            m_listCompareData_TypeT[2][i].AddCheckPoint(2, 0);

            i = AddCompareList(2, 2, SpinRank.Rank_C);
            m_listCompareData_TypeT[2][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[2][i].AddCheckPoint(0, 0);
            m_listCompareData_TypeT[2][i].AddCheckPoint(2, 0);
            m_listCompareData_TypeT[2][i].AddCheckPoint(0, 2);

            i = AddCompareList(2, 2, SpinRank.Rank_C);
            m_listCompareData_TypeT[2][i].AddCheckLineOffset(aiOffsetLine, iOffsetLineLength);
            m_listCompareData_TypeT[2][i].AddCheckPoint(0, 0);
            m_listCompareData_TypeT[2][i].AddCheckPoint(2, 0);
            m_listCompareData_TypeT[2][i].AddCheckPoint(2, 2);
        }
    }
}
