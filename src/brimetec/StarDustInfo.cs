
namespace brimetec
{
    public class StarDustInfo
    {
	    // Public interface area ==============================================================
        // public StarDustInfo()
        public StarDustInfo()
        {
            ResetData();
        }
        // public void ResetData(), 
        public void ResetData()
        {
            m_strSkillName = "なし";
            m_iMaxScore = 0;
            m_iLineCount = 0;
            m_iTotalLineCount = 0;
            m_bPerfect = false;
        }

        // public string GetSkillName(), 
        public string GetSkillName()
        {
            return m_strSkillName;
        }

        // public string GetPerfectName(),
        public string GetPerfectName()
        {
            string strPerfect = NoPerfectTechName;
            if (m_bPerfect == true) {
                strPerfect = PerfectTechName;
            }
            return strPerfect;
        }

        // public int GetLineCount(), 
        public int GetLineCount() {
            return m_iLineCount;
        }
        // public int GetTotalLineCount(), 
        public int GetTotalLineCount()
        {
            return m_iTotalLineCount;
        }
        // public int GetMaxScore(), 
        public int GetMaxScore() {
            return m_iMaxScore;
        }
        // public void Update(string strSkillName, int iScore, int iLineCount, bool bPerfect)
        public void Update(string strSkillName, int iScore, int iLineCount, bool bPerfect)
        {
            m_iTotalLineCount += iLineCount;
            if (m_iMaxScore < iScore)
            {
                m_strSkillName = strSkillName;
                m_iMaxScore = iScore;
                m_iLineCount = iLineCount;
                m_bPerfect = bPerfect;
            }
        }

        // Resource area ==============================================================
        protected static string PerfectTechName = "with Perfect";               //!<   PerfectTech表示用文字列
        protected static string NoPerfectTechName = "";                         //!<   non-PerfectTech表示用文字列

        // Member variable area ==================================================================
        protected string m_strSkillName;	//!< スキル名
        protected int m_iMaxScore;			//!< 最高記録
        protected int m_iLineCount;			//!< 最高記録
        protected int m_iTotalLineCount;    //!< 合計消去ﾗｲﾝ数 
        protected bool m_bPerfect;		    //!< PerfecTech 2011/05/22

    }
}
