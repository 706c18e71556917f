/*
 * Turns each placed piece's timing and spin score into an optional short on-screen message.
 * Callers record a piece through NewPiece, EndPiece, MinoType and SetSpinScore, then call
 * GetFlagMessage once. That call pushes the piece's duration and score into three-slot histories,
 * tries the configured rules in m_listFlagMessage, and otherwise may pick a random fallback
 * message. The per-piece fields are never cleared here, so they keep their values until set again.
 */
using System;
using System.Collections.Generic;

public partial class garlic {
	public partial class MinoPieceEffectComp {
		protected int m_iFinishScore = (0);
		protected int m_iWay_SpinScore = (0);
		protected int m_iWay_SpinCount = (0);
		protected int m_iMinoType = (0);
		protected double m_dStartPieceTime = (0);
		protected double m_dEndPieceTime = (0);
		protected int m_iNoneCount = (0);
		protected int m_iTotalMinoCount = (0);
		protected int m_iTotalSpinCount = (0);
		/// <summary>
		/// Score history of the last three pieces. Before0 is the newest, and each shift drops
		/// Before2.
		/// </summary>
		protected int m_iScore_Before2 = (0);
		protected int m_iScore_Before1 = (0);
		protected int m_iScore_Before0 = (0);
		/// <summary>
		/// Durations start at 10000, so the fast check in GetFlagMessage cannot pass until three
		/// real durations under 250 have been shifted in.
		/// </summary>
		protected double m_dPieceTime_Before2 = (10000);
		protected double m_dPieceTime_Before1 = (10000);
		protected double m_dPieceTime_Before0 = (10000);

		/// <summary>
		/// Clears the streak counter, the totals and both histories, but keeps the per-piece fields
		/// set by the setters.
		/// </summary>
		public void ResetAll() {
			m_iNoneCount = 0;
			m_iTotalSpinCount = 0;
			m_iTotalMinoCount = 0;
			m_iScore_Before2 = 0;
			m_iScore_Before1 = 0;
			m_iScore_Before0 = 0;
			m_dPieceTime_Before2 = (10000);
			m_dPieceTime_Before1 = (10000);
			m_dPieceTime_Before0 = (10000);
		}
		protected List<FlagMessageData> m_listFlagMessage = new List<FlagMessageData>();

		public MinoPieceEffectComp() {
			this.m_iFinishScore = (0);
			this.m_iWay_SpinScore = (0);
			this.m_iWay_SpinCount = (0);
			this.m_iMinoType = (0);
			this.m_dStartPieceTime = (0);
			this.m_dEndPieceTime = (0);
		}

		public void NewPiece(double dTime) {
			this.m_dStartPieceTime = (dTime);
		}
		public void EndPiece(double dTime) {
			this.m_dEndPieceTime = (dTime);
		}
		public void MinoType(int iMinoType) {
			this.m_iMinoType = (iMinoType);
		}
		public void SetSpinScore(int iFinishScore, int iSpinScore, int iSpinCount) {
			this.m_iFinishScore = (iFinishScore);
			this.m_iWay_SpinScore = (iSpinScore);
			this.m_iWay_SpinCount = (iSpinCount);
		}
		public void TimeShift(double dTime) {
			m_dPieceTime_Before2 = m_dPieceTime_Before1;
			m_dPieceTime_Before1 = m_dPieceTime_Before0;
			m_dPieceTime_Before0 = dTime;
		}
		public void ScoreShift(int iScore) {
			m_iScore_Before2 = m_iScore_Before1;
			m_iScore_Before1 = m_iScore_Before0;
			m_iScore_Before0 = iScore;
		}

		public string GetFlagMessage() {
			string strFlagMessage = "";

			// For example, start 1000 and end 1180 shift 180 into Before0, and the old Before2 is
			// lost.
			TimeShift(m_dEndPieceTime - m_dStartPieceTime);
			ScoreShift(m_iWay_SpinScore + m_iFinishScore);

			m_iTotalMinoCount++;
			m_iTotalSpinCount += m_iWay_SpinCount;
			// An end time of zero skips the configured rules, so only the random fallback can give
			// a message.
			if (m_dEndPieceTime != (0)) {
				for (int x = 0; x < m_listFlagMessage.Count; x++) {
					// Rules are tried in list order, and the first match wins.
					if (this.m_listFlagMessage[x].IsMatch(this.m_iFinishScore, this.m_iWay_SpinScore, this.m_iWay_SpinCount, this.m_iMinoType, this.m_dStartPieceTime, this.m_dEndPieceTime)) {
						strFlagMessage = m_listFlagMessage[x].GetMessage();
						break;
					}
				}
			}
			if (strFlagMessage == "") {
				RandomStream rs = new RandomStream();
				rs.SetSeed(new System.Random().Next());
				this.m_iNoneCount++;
				// Only after more than 30 calls in a row without a message does a draw run. A
				// second draw is made only if the first fails.
				if (this.m_iNoneCount > (30)) {
					if (rs.RandomInt(0, 100) > 90) {
						strFlagMessage = ("がんばれ～");
						this.m_iNoneCount = 0;
					}
					else if (rs.RandomInt(0, 100) > 95) {
						strFlagMessage = ("みどころは？");
						this.m_iNoneCount = 0;
					}
				}
				// Runs after the streak check and can replace its message. It needs at least two
				// misses, the last three durations under 250 and a newest score above 100.
				if (m_iNoneCount > 1 && m_dPieceTime_Before0 < 250 & m_dPieceTime_Before1 < 250 & m_dPieceTime_Before2 < 250 && m_iScore_Before0 > 100) {
					if (rs.RandomInt(0, 100) > 95) {
						strFlagMessage = "はやっ!";
						this.m_iNoneCount = 0;
					}
				}
			}
			else {
				// Any matched rule restarts the miss streak.
				this.m_iNoneCount = 0;
			}
			return strFlagMessage;
		}
	}
}
