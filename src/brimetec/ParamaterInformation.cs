/*
 * Holds a UID string and a GCode string. Both are empty until InitializeParamater sets them, and
 * each is returned through its own getter.
 */
namespace brimetec
{
	public class ParamaterInformation
	{
		protected string m_strUID;
		protected string m_strGCode;

		public ParamaterInformation()
		{
			m_strUID = "";
			m_strGCode = "";
		}

		public void InitializeParamater(string strUID, string strGCode)
		{
			m_strUID = strUID;
			m_strGCode = strGCode;
		}

		public string GetUID()
		{
			return m_strUID;
		}

		public string GetGCode()
		{
			return m_strGCode;
		}
	}
}
