/*
 * Decides whether one game event meets a stored condition. Initialize sets which value to test
 * (final score, spin score, spin count, piece type, piece duration or a random roll) and how to
 * compare it with one or two thresholds. IsMatch then picks that value out of its arguments and
 * passes it to IsCurrentMatch, which applies the comparison. For the random kind, Initialize must
 * run first, because it creates the generator that RandomData uses.
 */
using System;

public partial class garlic {
	public class FlagMessageCompareInformation {
		protected double m_ttData1 = (0);
		protected double m_ttData2 = (0);
		protected FlagMessageTypeData m_fmtDataType = (FlagMessageTypeData.Comp_Finish);
		protected FlagMessageCompType m_fmcCompType = (FlagMessageCompType.Comp_Equal);
		protected System.Random m_random = (null);

		/// <summary>
		/// Without a generator it returns 100, so a random test then matches only when the first
		/// threshold is above 100. iMax is exclusive, as with Random.Next.
		/// </summary>
		public int RandomData(int iMin, int iMax) {
			if (m_random == null) { return (100); }
			return (m_random.Next(iMin, iMax));
		}

		public void Initialize(FlagMessageTypeData fmtDataType, FlagMessageCompType fmcCompType, double ttData1, double ttData2) {
			this.m_ttData1 = (ttData1);
			this.m_ttData2 = (ttData2);
			this.m_fmtDataType = (fmtDataType);
			this.m_fmcCompType = (fmcCompType);
			if (m_fmtDataType == FlagMessageTypeData.Comp_Random) {
				m_random = new System.Random(new System.Random().Next());
			}
		}

		public bool IsMatch(int iFinishScore, int iWay_SpinScore, int iWay_SpinCount, int iMinoType, double dStartPieceTime, double dEndPieceTime) {
			double ttData = 0;
			switch (this.m_fmtDataType) {
				case FlagMessageTypeData.Comp_Finish: {
					ttData = (iFinishScore);
				} break;
				case FlagMessageTypeData.Comp_MinoTime: {
					// The piece's duration is its end time minus its start time. A type not listed
					// leaves the value at 0.
					ttData = (dEndPieceTime - dStartPieceTime);
				} break;
				case FlagMessageTypeData.Comp_MinoType: {
					ttData = (iMinoType);
				} break;
				case FlagMessageTypeData.Comp_Random: {
					ttData = 0;
				} break;
				case FlagMessageTypeData.Comp_WaySpinCount: {
					ttData = (iWay_SpinCount);
				} break;
				case FlagMessageTypeData.Comp_WaySpinScore: {
					ttData = (iWay_SpinScore);
				} break;
			}

			return (IsCurrentMatch(ttData));
		}

		public bool IsCurrentMatch(double ttData) {
			bool bMatch = false;
			if (m_fmtDataType == FlagMessageTypeData.Comp_Random) {
				// The roll is 0 to 99 and matches below the truncated first threshold. A threshold
				// of 30.7 gives 30 of 100 rolls, a 30% chance, and the value passed in is ignored.
				if (RandomData(0, 100) < (int)m_ttData1) { bMatch = true; };
			}
			else {
				switch (this.m_fmcCompType) {
					case FlagMessageCompType.Comp_Equal: {
						if (ttData == m_ttData1) {
							bMatch = (true);
						}
					} break;
					case FlagMessageCompType.Comp_FromTo: {
						// Both bounds are exclusive. With 2 and 5, values 3 and 4 match but 2 and
						// 5 do not, and a compare type not listed never matches.
						if (m_ttData1 < ttData && ttData < m_ttData2) {
							bMatch = (true);
						}
					} break;
					case FlagMessageCompType.Comp_Over: {
						if (m_ttData1 < ttData) {
							bMatch = (true);
						}
					} break;
					case FlagMessageCompType.Comp_Not: {
						if (m_ttData1 != ttData) {
							bMatch = (true);
						}
					} break;
					case FlagMessageCompType.Comp_Under: {
						if (ttData < m_ttData1) {
							bMatch = (true);
						}
					} break;
				}
			}
			return (bMatch);
		}
	}
}
