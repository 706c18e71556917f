/*
 * Records a falling-block game session as text and replays it. While in record mode,
 * ReplayDataManage collects the order in which pieces are dealt, per-frame command records,
 * star-position records and InnerFrameCounter frame spans. Every record is stamped with the
 * manager's own frame counter, which the caller advances with CallFrameCount. ToText writes these
 * as four marker-delimited sections, and FromText reads them back into fresh lists. For playback,
 * PlayMode rewinds the cursors and calls MakeIndex, which groups adjacent records that share a
 * frame so GetReplayIndexList can return the record indices due at the current frame; pieces,
 * stars and frame spans are each consumed through their own cursor.
 */
using System;
using System.Collections.Generic;

namespace brimetec
{
	/// <summary>
	/// Owns all recorded data plus a mode. The Add*, InFrame and OutFrame methods write only in
	/// Mode_Record, while the playback getters read whatever is loaded regardless of mode.
	/// </summary>
	public class ReplayDataManage
	{
		/// <summary>
		/// Piece kinds numbered 0 to 6; the manager itself stores pieces as plain ints in
		/// m_listMinoData.
		/// </summary>
		public enum MinoType
		{
			Mino_O = 0,
			Mino_I = 1,
			Mino_T = 2,
			Mino_L = 3,
			Mino_J = 4,
			Mino_S = 5,
			Mino_Z = 6,
		};

		/// <summary>
		/// The constructor starts in Mode_Idle; ResetAllData can set any of the three, while
		/// RecordingMode, PlayMode and ModeIdle each set one.
		/// </summary>
		public enum ReplayManagerMode
		{
			Mode_Record,
			Mode_Play,
			Mode_Idle
		};

		/// <summary>
		/// One recorded event: the frame it happened on, a command, an info string whose layout
		/// depends on the command, and an optional 200-cell field snapshot.
		/// </summary>
		public class ReplayData
		{
			/// <summary>
			/// The numeric values are never written out; ToText stores the short tag from
			/// GetCommandTypeText instead, so renumbering leaves saved text readable but renaming a
			/// tag does not.
			/// </summary>
			public enum CommandType
			{
				Command_Left = 0,
				Command_Right = 1,
				Command_CW = 2,
				Command_CCW = 3,
				Command_Hard = 4,
				Command_Soft = 5,
				Command_Hold = 6,
				Command_KeepField = 10,

				Command_FallDown = 20,
				Command_Stars = 31,
				Command_EndPiece = 51,

				Command_None = -1
			};

			/// <summary>
			/// Snapshot of 20 rows by 10 columns of block colours, stored row by row in a flat
			/// 200-int buffer; m_bUseField tells ReplayData.ToText whether to write it or the word
			/// None.
			/// </summary>
			public class FieldBlock
			{
				protected int[] m_bufColor;
				protected bool m_bUseField;
				public FieldBlock()
				{
					m_bufColor = null;
					m_bUseField = false;
				}
				public bool IsUseField()
				{
					return m_bUseField;
				}

				/// <summary>
				/// Copies grid rows 20 to 39 into buffer rows 0 to 19: cell (i, 20 + j) goes to
				/// index j * 10 + i, so grid row 23, column 4 lands at index 34. Empty cells store
				/// 0 and filled cells store their mino's colour.
				/// </summary>
				public void Initialize(garlic.Playfield playField)
				{
					m_bufColor = new int[200];
					m_bUseField = true;
					{
						int j;
						for (j = 0; j < 20; j++)
						{
							int i;
							for (i = 0; i < playField.GetWidth(); i++)
							{
								if (!playField.GetGrid(i, (20 + j)).empty_)
								{
									m_bufColor[(j * 10 + i)] = playField.GetGrid(i, (20 + j)).mino_.color_;
								}
								else
								{
									m_bufColor[j * 10 + i] = 0;
								}
							}
						}
					}
				}

				/// <summary>
				/// Produces &lt;FieldBlock&gt;{c0,...,c199}&lt;/FieldBlock&gt; followed by a space,
				/// with no comma after the last value. It needs a buffer from Initialize or
				/// FromText, and it also sets m_bUseField to true.
				/// </summary>
				public string ToText()
				{
					m_bUseField = true;
					string strData = "";
					const string Text_Tag_Start = "<FieldBlock>{";
					const string Text_Tag_End = "}</FieldBlock> ";
					strData = Text_Tag_Start;
					int i;
					for (i = 0; i < 200; i++)
					{
						strData += m_bufColor[i];
					
						if ((i + 1) < 200)
						{
							strData += ",";
						}
					}
					strData += Text_Tag_End;
					return strData;
				}
				/// <summary>
				/// Finds the text FieldBlock, then the next /FieldBlock, and parses the comma list
				/// between the first { and the last } of that span. The tags carry no angle
				/// brackets, so it can be handed a whole &lt;Rd&gt; body. A missing marker clears
				/// m_bUseField and returns false while leaving the old buffer in place.
				/// </summary>
				public bool FromText(string strData)
				{
					const string Text_Tag_Start = "FieldBlock";
					const string Text_Tag_End = "/FieldBlock";
					int iStart, iEnd;
					iStart = strData.IndexOf(Text_Tag_Start);
					if (iStart < 0)
					{
						m_bUseField = false;
						return false;
					}
					// Searching from iStart + 1 makes sure the closing tag found lies after the
					// opening one.
					iEnd = strData.IndexOf(Text_Tag_End, iStart + 1);
					if (iEnd < 0)
					{
						m_bUseField = false;
						return false;
					}

					string data = strData.Substring(iStart, iEnd - iStart);
					int iInStart, iInEnd;
					iInStart = data.IndexOf("{");
					if (iInStart < 0)
					{
						m_bUseField = false;
						return false;
					}
					iInEnd = data.LastIndexOf("}");
					if (iInEnd < 0)
					{
						m_bUseField = false;
						return false;
					}


					m_bufColor = new int[200];
					m_bUseField = true;

					// Keeps only the text strictly between the braces; for example, {0,3,0}
					// becomes 0,3,0.
					data = data.Substring(iInStart + 1, iInEnd - iInStart - 1);
					string[] pieceList = data.Split(',');
					if (true)
					{
						int i = 0;
						foreach (string str in pieceList)
						{
							m_bufColor[i] = int.Parse(str);
							i++;
						}
					}
					return true;
				}
			};


			/// <summary>
			/// Frame on which the event was recorded; IsMatchFlame compares against it and
			/// MakeIndex groups by it.
			/// </summary>
			protected long m_lFrame;
			/// <summary>
			/// Payload whose layout depends on the command: count_flag for FallDown, nine
			/// underscore fields for EndPiece, x_y pairs joined by colons for Stars. It must
			/// contain no commas, because ToText separates the record's fields with commas.
			/// </summary>
			protected string m_strInfoText;

			protected CommandType m_commandData;
			protected FieldBlock m_FieldBlock;

			/// <summary>
			/// Defaults to frame 0, Command_None and a single-space info text, which is also the
			/// form of the manager's placeholder record.
			/// </summary>
			public ReplayData()
			{
				m_lFrame = 0;
				m_commandData = CommandType.Command_None;
				m_strInfoText = " ";

				m_FieldBlock = new FieldBlock();
			}

			public void Initialize(long lFrame, CommandType commandData)
			{
				m_lFrame = lFrame;
				m_commandData = commandData;
			}

			/// <summary>
			/// Fills only the snapshot; the caller sets Command_KeepField separately through
			/// Initialize.
			/// </summary>
			public void InitializeKeepField(garlic.Playfield playfieldData)
			{

				m_FieldBlock.Initialize(playfieldData);
			}

			/// <summary>
			/// Empties the info text so that AddStarPosition puts no colon before the first pair.
			/// </summary>
			public void InitializeStarInfo()
			{
				m_strInfoText = "";


			}

			/// <summary>
			/// Appends x_y, preceded by a colon once the text has a length of at least two, meaning
			/// a pair is already present. For example, pairs (3,5) then (4,7) give 3_5:4_7.
			/// </summary>
			public void AddStarPosition(int iX, int iY)
			{
				if (m_strInfoText.Length >= 2)
				{
					m_strInfoText += ":";
				}
				m_strInfoText += iX;
				m_strInfoText += "_";
				m_strInfoText += iY;
			}

			/// <summary>
			/// Stores count_flag; a count of 3 with true gives 3_True. bool.ToString yields True or
			/// False, which bool.Parse in GetFallFlag reads back.
			/// </summary>
			public void SetFallDownInfo(int iCount, bool bAuto)
			{
				m_strInfoText = iCount.ToString();
				m_strInfoText += "_";
				m_strInfoText += bAuto.ToString();
			}

			/// <summary>
			/// Replaces the info text verbatim; the caller must keep commas out of it, since ToText
			/// would split the record on them.
			/// </summary>
			public void SetIndoText(string strData)
			{
				m_strInfoText = strData;
			}

			public string GetInfoText()
			{
				return m_strInfoText;
			}

			/// <summary>
			/// Writes nine underscore-separated fields in a fixed order that the getters below read
			/// by position. For example, 2_1_True_False_100_1_500_3_30 gives GetSpinScore 100 and
			/// GetStarDustScore 30.
			/// </summary>
			public void InitializeInfoText(int iLastNewPieceIndex, int iMinoType, bool bSpin, bool bCheapSpin, int iSpinScore, int iSpinCount, int iFinishScore, int iStarDustCount, int iStarDustScore)
			{
				m_strInfoText = iLastNewPieceIndex.ToString();
				m_strInfoText += "_";
				m_strInfoText += iMinoType;
				m_strInfoText += "_";
				m_strInfoText += bSpin;
				m_strInfoText += "_";
				m_strInfoText += bCheapSpin;
				m_strInfoText += "_";
				m_strInfoText += iSpinScore;
				m_strInfoText += "_";
				m_strInfoText += iSpinCount;
				m_strInfoText += "_";
				m_strInfoText += iFinishScore;
				m_strInfoText += "_";
				m_strInfoText += iStarDustCount;
				m_strInfoText += "_";
				m_strInfoText += iStarDustScore;
			}



			/// <summary>
			/// Reads field 0 of the underscore split. Split returns at least one element, so the
			/// length check always passes and field 0 must be numeric; int.Parse throws on the
			/// default single-space text.
			/// </summary>
			public int GetFallCount()
			{
				 int iCount = 0;
				string[] infoList = m_strInfoText.Split('_');

				if (infoList.Length >= 1)
				{
					iCount = int.Parse(infoList[0]);
				}
				return iCount;
			}

			/// <summary>
			/// Reads field 1; returns false when the text has no underscore.
			/// </summary>
			public bool GetFallFlag()
			{
				bool bFlag = false;
				string[] infoList = m_strInfoText.Split('_');

				if (infoList.Length >= 2)
				{
					bFlag = bool.Parse(infoList[1]);
				}
				return bFlag;
			}

			/// <summary>
			/// Reads the same position as GetFallCount, field 0, which for an EndPiece record holds
			/// the piece index written by InitializeInfoText.
			/// </summary>
			public int GetLastNewPieceIndex()
			{
				int iFlag = 0;
				string[] infoList = m_strInfoText.Split('_');
				
				if (infoList.Length >= 1)
				{
					iFlag = int.Parse(infoList[0]);
				}
				return iFlag;
			}

			/// <summary>
			/// Reads field 1 of an EndPiece record, the piece type as an int. The following getters
			/// read fields 2 to 8 the same way and fall back to false or 0 when the text has fewer
			/// fields.
			/// </summary>
			public int GetEndPiece_Mino()
			{
				int iFlag = 0;
				string[] infoList = m_strInfoText.Split('_');
				
				if (infoList.Length >= 2)
				{
					iFlag = int.Parse(infoList[1]);
				}
				return iFlag;
			}

			public bool GetEndPiece_Spin()
			{
				bool bFlag = false;
				string[] infoList = m_strInfoText.Split('_');
				if (infoList.Length >= 3)
				{
					bFlag = bool.Parse(infoList[2]);
				}
				return bFlag;
			}

			public bool GetEndPiece_CheapSpin()
			{
				bool bFlag = false;
				string[] infoList = m_strInfoText.Split('_');
				if (infoList.Length >= 4)
				{
					bFlag = bool.Parse(infoList[3]);
				}
				return bFlag;
			}

			public long GetFrame()
			{
				return m_lFrame;
			}

			public int GetSpinScore()
			{
				int iFlag = 0;
				string[] infoList = m_strInfoText.Split('_');
				if (infoList.Length >= 5)
				{
					iFlag = int.Parse(infoList[4]);
				}
				return iFlag;
			}

			public int GetSpinCount()
			{
				int iFlag = 0;
				string[] infoList = m_strInfoText.Split('_');
				if (infoList.Length >= 6)
				{
					iFlag = int.Parse(infoList[5]);
				}
				return iFlag;
			}

			public int GetFinishScore()
			{
				int iFlag = 0;
				string[] infoList = m_strInfoText.Split('_');
				if (infoList.Length >= 7)
				{
					iFlag = int.Parse(infoList[6]);
				}
				return iFlag;
			}

			public int GetStarDustCount()
			{
				int iFlag = 0;
				string[] infoList = m_strInfoText.Split('_');
				if (infoList.Length >= 8)
				{
					iFlag = int.Parse(infoList[7]);
				}
				return iFlag;
			}

			public int GetStarDustScore()
			{
				int iFlag = 0;
				string[] infoList = m_strInfoText.Split('_');
				if (infoList.Length >= 9)
				{
					iFlag = int.Parse(infoList[8]);
				}
				return iFlag;
			}

			/// <summary>
			/// Leaves the list untouched unless this is a Stars record; otherwise it refills the
			/// list flattened as x0, y0, x1, y1. A parse error is swallowed, so the list keeps the
			/// pairs read before it.
			/// </summary>
			public void GetStarPosition(ref List<int> listStarXY)
			{
				if (m_commandData != CommandType.Command_Stars)
				{
					return;
				}
				listStarXY.Clear();

				try
				{
					string[] starList = m_strInfoText.Split(':');
					foreach (string str in starList)
					{
						string[] strInfo = str.Split('_');
						int x, y;
						x = 0;
						y = 0;
						// A piece without an underscore yields y = 0, and any parts beyond the
						// second are ignored.
						if (strInfo.Length >= 1)
						{
							x = int.Parse(strInfo[0]);
						}
						if (strInfo.Length >= 2)
						{
							y = int.Parse(strInfo[1]);
						}
						listStarXY.Add(x);
						listStarXY.Add(y);
					}
					
				}
				catch (Exception)
				{
				}
			}

			/// <summary>
			/// Tags written to text. GetCommandTypeFromText matches them as substrings in a fixed
			/// order, so a new tag must not contain one that is checked earlier.
			/// </summary>
			protected const string Text_Command_Left = "MvL";
			protected const string Text_Command_Right = "MvR";
			protected const string Text_Command_CW = "TrR";
			protected const string Text_Command_CCW = "TrL";

			protected const string Text_Command_Hard = "DpH";
			protected const string Text_Command_Soft = "DpS";
			protected const string Text_Command_Hold = "Hld";

			protected const string Text_Command_FallDown = "Fal";
			protected const string Text_Command_KeepField = "FieldDatas";
			protected const string Text_Command_Stars = "Star";

			protected const string Text_Command_EndPiece = "MinoEnd";
			protected const string Text_Command_None = "CommandNone";


			/// <summary>
			/// Maps a command to its tag; any value outside the listed cases gives an empty string.
			/// </summary>
			public string GetCommandTypeText(CommandType commandData)
			{
				string strCommand = "";
				switch (commandData)
				{
					case CommandType.Command_Left:
						strCommand = Text_Command_Left;
						break;
					case CommandType.Command_Right:
						strCommand = Text_Command_Right;
						break;
					case CommandType.Command_CW:
						strCommand = Text_Command_CW;
						break;
					case CommandType.Command_CCW:
						strCommand = Text_Command_CCW;
						break;
					case CommandType.Command_Hard:
						strCommand = Text_Command_Hard;
						break;
					case CommandType.Command_Soft:
						strCommand = Text_Command_Soft;
						break;
					case CommandType.Command_Hold:
						strCommand = Text_Command_Hold;
						break;
					case CommandType.Command_KeepField:
						strCommand = Text_Command_KeepField;
						break;
					case CommandType.Command_None:
						strCommand = Text_Command_None;
						break;
					case CommandType.Command_EndPiece:
						strCommand = Text_Command_EndPiece;
						break;
					case CommandType.Command_FallDown:
						strCommand = Text_Command_FallDown;
						break;
					case CommandType.Command_Stars:
						strCommand = Text_Command_Stars;
						break;
				}
				return strCommand;
			}

			/// <summary>
			/// Returns the first command whose tag appears anywhere in the text, checked in the
			/// order below. Text containing none of them, including CommandNone, gives
			/// Command_None.
			/// </summary>
			public CommandType GetCommandTypeFromText(string strCommandData)
			{
				if (strCommandData.IndexOf(Text_Command_Left) >= 0)
				{
					return CommandType.Command_Left;
				}
				if (strCommandData.IndexOf(Text_Command_Right) >= 0)
				{
					return CommandType.Command_Right;
				}
				if (strCommandData.IndexOf(Text_Command_CW) >= 0)
				{
					return CommandType.Command_CW;
				}
				if (strCommandData.IndexOf(Text_Command_CCW) >= 0)
				{
					return CommandType.Command_CCW;
				}

				if (strCommandData.IndexOf(Text_Command_Hard) >= 0)
				{
					return CommandType.Command_Hard;
				}
				if (strCommandData.IndexOf(Text_Command_Soft) >= 0)
				{
					return CommandType.Command_Soft;
				}
				if (strCommandData.IndexOf(Text_Command_Hold) >= 0)
				{
					return CommandType.Command_Hold;
				}
				if (strCommandData.IndexOf(Text_Command_KeepField) >= 0)
				{
					return CommandType.Command_KeepField;
				}
				if (strCommandData.IndexOf(Text_Command_FallDown) >= 0)
				{
					return CommandType.Command_FallDown;
				}

				if (strCommandData.IndexOf(Text_Command_Stars) >= 0)
				{
					return CommandType.Command_Stars;
				}

				if (strCommandData.IndexOf(Text_Command_EndPiece) >= 0)
				{
					return CommandType.Command_EndPiece;
				}



				return CommandType.Command_None;
			}



			/// <summary>
			/// Writes &lt;Rd&gt;{frame,tag,info,field}&lt;/Rd&gt;, where field is the FieldBlock
			/// text or None. Command_Left at frame 120 with the default info gives
			/// &lt;Rd&gt;{120,MvL, ,None}&lt;/Rd&gt;.
			/// </summary>
			public string ToText()
			{
				string strData;

				const string TagStart = "<Rd>{";
				const string TagEnd = "}</Rd>";


				strData = TagStart;
				strData += m_lFrame;
				strData += ",";
				strData += GetCommandTypeText(m_commandData);
				strData += ",";
				strData += m_strInfoText;
				strData += ",";
				if (m_FieldBlock.IsUseField())
				{
					strData += m_FieldBlock.ToText();
				}
				else
				{
					strData += "None";
				}
				strData += TagEnd;
				return strData;
			}
			/// <summary>
			/// Needs &lt;Rd&gt; and a later &lt;/Rd&gt;, then splits the text between the first {
			/// and the last } on commas. It returns false only when a marker is missing, and in
			/// that case leaves the fields unchanged.
			/// </summary>
			public bool FromText(string strData)
			{
				const string TagStart = "<Rd>";
				const string TagEnd = "</Rd>";
				int iStart, iEnd;
				iStart = strData.IndexOf(TagStart);
				if (iStart < 0)
				{
					return false;
				}
				iEnd = strData.IndexOf(TagEnd, iStart + 1);
				if (iEnd < 0)
				{
					return false;
				}

				string data = strData.Substring(iStart, iEnd - iStart);
				int iInStart, iInEnd;
				iInStart = data.IndexOf("{");
				if (iInStart < 0)
				{
					return false;
				}
				// Skips the brace itself so the first piece is the frame number alone.
				iInStart += 1;
				// The last brace is the record's own closing one, so braces inside an embedded
				// FieldBlock stay in data.
				iInEnd = data.LastIndexOf("}");
				if (iInEnd < 0)
				{
					return false;
				}

				data = data.Substring(iInStart, iInEnd - iInStart);
				string[] pieceList = data.Split(',');
				
				int i;
				i = 0;

				// Positions 0 to 2 are frame, command and info; position 3 starts the field part.
				foreach (string str in pieceList)
				{
					switch (i)
					{
						case 0:
						{
							m_lFrame = long.Parse(str);
							break;
						}
						case 1:
						{
							m_commandData = GetCommandTypeFromText(str);
							break;
						}
						case 2:
						{
							m_strInfoText = str;
							break;
						}
						case 3:
						{
							// Passes the whole body rather than str, because a FieldBlock's 199
							// commas were split apart; FieldBlock.FromText finds its own tags. A
							// None field contains no tag, so the snapshot is marked unused. Pieces
							// past position 3 match no case.
							m_FieldBlock.FromText(data);
							break;
						}
					}

					i++;
				}

				return true;
			}

			/// <summary>
			/// True only when the frame exactly equals the recorded one.
			/// </summary>
			public bool IsMatchFlame(long lFrame)
			{
				if (m_lFrame == lFrame)
				{
					return true;
				}
				return false;
			}

			public CommandType GetCommand()
			{
				return m_commandData;
			}


		};



		/// <summary>
		/// Span of frames between an InFrame call and its OutFrame call, plus two timing values
		/// stored at the start. Both frames begin at -1, meaning unset, and IsFillData becomes true
		/// once both are non-negative.
		/// </summary>
		public class InnerFrameCounter
		{
			public const string TagStart = "<I>";
			public const string TagEnd = "</I>";

			protected long m_lInFrame;
			protected long m_lOutFrame;

			protected int m_iLockDownTime;
			protected int m_iEffectTime;

			public InnerFrameCounter()
			{
				m_lInFrame = -1;
				m_lOutFrame = -1;
			}

			public void InFrame(long lFrame, int iLockDownTime, int iEffectTime)
			{
				m_lInFrame = lFrame;
				m_iLockDownTime = iLockDownTime;
				m_iEffectTime = iEffectTime;
			}

			public int GetLockDownTime()
			{
				return m_iLockDownTime;
			}
			public int GetEffectTime()
			{
				return m_iEffectTime;
			}

			public void OutFrame(long lFrame)
			{
				m_lOutFrame = lFrame;
			}

			public bool IsFillData()
			{
				if ((m_lInFrame >= 0) && (m_lOutFrame >= 0))
				{
					return true;
				}
				return false;
			}
			/// <summary>
			/// Compares against the start frame; while it is still -1, every non-negative frame
			/// counts as inside.
			/// </summary>
			public bool IsInFrame(long lFrame)
			{
				if (lFrame >= m_lInFrame)
				{
					return true;
				}
				return false;
			}

			public bool IsOutFrame(long lFrame)
			{
				if (lFrame >= m_lOutFrame)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Writes &lt;I&gt;,in,out,lock,effect,&lt;/I&gt;; the leading tag and trailing comma
			/// give a fixed layout that FromText reads by position.
			/// </summary>
			public string ToText()
			{
				string strData = "";

				strData = TagStart;
				strData += ",";
				strData += m_lInFrame;
				strData += ",";
				strData += m_lOutFrame;
				strData += ",";
				strData += m_iLockDownTime;
				strData += ",";
				strData += m_iEffectTime;
				strData += ",";
				strData += TagEnd;
				return strData;
			}
			/// <summary>
			/// Takes the text from &lt;I&gt; up to &lt;/I&gt;, which splits into six pieces: the
			/// tag, four numbers and an empty piece after the last comma. Five or fewer pieces
			/// return false; pieces 1 to 4 are parsed in the order ToText wrote them.
			/// </summary>
			public bool FromText(string strData)
			{
				int iStart, iEnd;
				iStart = strData.IndexOf(TagStart);
				if (iStart < 0)
				{
					return false;
				}
				iEnd = strData.IndexOf(TagEnd);
				if (iEnd < 0)
				{
					return false;
				}

				string data = strData.Substring(iStart, iEnd - iStart);
				string[] pieceList = data.Split(',');

				if (pieceList.Length <= 5)
				{
					return false;
				}
				m_lInFrame = long.Parse(pieceList[1]);
				m_lOutFrame = long.Parse(pieceList[2]);
				m_iLockDownTime = int.Parse(pieceList[3]);
				m_iEffectTime = int.Parse(pieceList[4]);
				return true;
			}
		};


		/// <summary>
		/// Section markers for the manager text. FromText finds each by its first occurrence, so
		/// the order of sections is free but every marker must appear.
		/// </summary>
		const string MinoData_Start = "<<< Mino Start >>>";
		const string MinoData_End = "<<< Mino End >>>";
		const string ReplayData_Start = "<<< ReplayData Start >>>";
		const string ReplayData_End = "<<< ReplayData End >>>";
		const string ReplayDataStar_Start = "<<< ReplayStar Start >>>";
		const string ReplayDataStar_End = "<<< ReplayStar End >>>";
		const string InnerFrameCounter_Start = "<<< InnerFrameCounter Start >>>";
		const string InnerFrameCounter_End = "<<< InnerFrameCounter End >>>";

		/// <summary>
		/// Command records in recording order, grouped by MakeIndex and read through
		/// GetReplayDataFromIndex.
		/// </summary>
		protected List<ReplayData> m_listReplayData;
		/// <summary>
		/// Frame spans; during play, m_iCurrentFrameIndex walks through them.
		/// </summary>
		protected List<InnerFrameCounter> m_listFrameCounter;
		/// <summary>
		/// Star records, kept apart from the command list and read in order by GetStarsInfo through
		/// m_iCurrentStar.
		/// </summary>
		protected List<ReplayData> m_listReplayDataStar;
		/// <summary>
		/// Runs of adjacent records with equal frames, rebuilt by MakeIndex.
		/// </summary>
		protected List<FrameIndex> m_listFrameIndex;
		/// <summary>
		/// Piece types in dealing order; GetPiece reads them through m_iCurrentPiece.
		/// </summary>
		protected List<int> m_listMinoData;
		protected int m_iLastNewPieceIndex;
		/// <summary>
		/// Manager frame counter, stamped on each new record and compared against recorded frames
		/// during play.
		/// </summary>
		protected long m_lFrame;
		protected int m_iCurrentFrameIndex;
		protected int m_iCurrentPiece;
		protected int m_iCurrentStar;
		protected ReplayManagerMode m_modeReplayManager;
		/// <summary>
		/// Command_None record at frame 0, returned when a lookup has no data so callers still
		/// receive a record.
		/// </summary>
		protected ReplayData m_replayData;



		/// <summary>
		/// One run of m_listReplayData: the shared frame, the index of its first record and the
		/// number of records in it.
		/// </summary>
		public class FrameIndex
		{
			protected long m_lFrame;
			protected int m_iIndex;
			protected int m_iCount;

			public FrameIndex()
			{
				m_lFrame = 0;
				m_iIndex = 0;
				m_iCount = 0;
			}

			public void Initialize(long lFrame, int iIndex, int iCount)
			{
				m_lFrame = lFrame;
				m_iIndex = iIndex;
				m_iCount = iCount;
			}

			public long GetFrame()
			{
				return m_lFrame;
			}
			public int GetIndex()
			{
				return m_iIndex;
			}

			public int GetCount()
			{
				return m_iCount;
			}
		};

		/// <summary>
		/// Starts idle with empty lists; the other int fields keep their default value of 0.
		/// </summary>
		public ReplayDataManage()
		{
			m_listReplayData = new List<ReplayData>();
			m_listReplayDataStar = new List<ReplayData>();
			m_listFrameIndex = new List<FrameIndex>();
			m_listFrameCounter = new List<InnerFrameCounter>();
			m_listMinoData = new List<int>();
			m_iLastNewPieceIndex = 0;
			m_iCurrentFrameIndex = 0;
			m_lFrame = 0;

			m_replayData = new ReplayData();
			m_modeReplayManager = ReplayManagerMode.Mode_Idle;

			m_replayData.Initialize(0, ReplayData.CommandType.Command_None);
		}

		/// <summary>
		/// Writes four sections, each made of a start marker line, its content and an end marker
		/// line. Pieces form one comma list with a trailing comma, so pieces 2 and 5 give
		/// 2,5,&lt;&lt;&lt; Mino End &gt;&gt;&gt;; frame spans, star records and command records
		/// each take one line per item.
		/// </summary>
		public string ToText()
		{
			string strData = "";


			strData += MinoData_Start;
			strData += "\n";
			int i;

			for (i = 0; i < m_listMinoData.Count; i++)
			{
				strData += m_listMinoData[i];
				strData += ",";
			}
			strData += MinoData_End;
			strData += "\n";




			strData += InnerFrameCounter_Start;
			strData += "\n";
			for (i = 0; i < m_listFrameCounter.Count; i++)
			{
				strData += m_listFrameCounter[i].ToText();
				strData += "\n";
			}
			strData += InnerFrameCounter_End;
			strData += "\n";





			strData += ReplayDataStar_Start;
			strData += "\n";
			for (i = 0; i < m_listReplayDataStar.Count; i++)
			{
				strData += m_listReplayDataStar[i].ToText();
				strData += "\n";
			}
			strData += ReplayDataStar_End;
			strData += "\n";




			strData += ReplayData_Start;
			strData += "\n";
			for (i = 0; i < m_listReplayData.Count; i++)
			{
				strData += m_listReplayData[i].ToText();
				strData += "\n";
			}
			strData += ReplayData_End;
			strData += "\n";

			return strData;
		}
		/// <summary>
		/// Replaces all five lists with empty ones first, so a false return still leaves the
		/// manager empty. Each section is cut out between its markers, split and parsed, and lines
		/// rejected by a record's FromText are skipped. Mode, cursors and frame counter are left as
		/// they are, and PlayMode builds the index afterwards.
		/// </summary>
		public bool FromText(string strData)
		{
			int iStart, iEnd;
			string innerMinoData, innerFrameData, innerReplayStarData, innerReplayData;
			m_listFrameCounter = new List<InnerFrameCounter>();
			m_listReplayData = new List<ReplayData>();
			m_listReplayDataStar = new List<ReplayData>();
			m_listFrameIndex = new List<FrameIndex>();
			m_listMinoData = new List<int>();

			iStart = strData.IndexOf(MinoData_Start);
			if (iStart < 0)
			{
				return false;
			}
			iStart += MinoData_Start.Length;
			iEnd = strData.IndexOf(MinoData_End);
			if (iEnd < 0)
			{
				return false;
			}
			innerMinoData = strData.Substring(iStart, iEnd - iStart);


			iStart = strData.IndexOf(InnerFrameCounter_Start);
			if (iStart < 0)
			{
				return false;
			}
			iStart += InnerFrameCounter_Start.Length;
			iEnd = strData.IndexOf(InnerFrameCounter_End);
			if (iEnd < 0)
			{
				return false;
			}
			innerFrameData = strData.Substring(iStart, iEnd - iStart);

			iStart = strData.IndexOf(ReplayDataStar_Start);
			if (iStart < 0)
			{
				return false;
			}
			iStart += ReplayDataStar_Start.Length;
			iEnd = strData.IndexOf(ReplayDataStar_End);
			if (iEnd < 0)
			{
				return false;
			}
			innerReplayStarData = strData.Substring(iStart, iEnd - iStart);


			iStart = strData.IndexOf(ReplayData_Start);
			if (iStart < 0)
			{
				return false;
			}
			iStart += ReplayData_Start.Length;
			iEnd = strData.IndexOf(ReplayData_End);
			if (iEnd < 0)
			{
				return false;
			}
			innerReplayData = strData.Substring(iStart, iEnd - iStart);

			string[] mainDataList = innerMinoData.Split(',');
			string[] frameDataList = innerFrameData.Split('\n');
			string[] replayStarDataList = innerReplayStarData.Split('\n');
			string[] replayDataList = innerReplayData.Split('\n');

			// The trim check drops the empty piece after the trailing comma; for example, a
			// section of newline, 2,5, splits into a newline-prefixed 2, then 5 and an empty
			// string.
			foreach(string str in mainDataList)
			{
				if (str.Trim().Length >= 1)
				{
					m_listMinoData.Add(int.Parse(str));
				}
			}

			// Splitting on newlines leaves empty strings at the section edges, which the length
			// check skips.
			foreach (string str in frameDataList)
			{
				if (str.Length >= 1)
				{
					InnerFrameCounter data = new InnerFrameCounter();
					if (data.FromText(str))
					{
						m_listFrameCounter.Add(data);
					}
				}
			}

			foreach (string str in replayStarDataList)
			{
				if (str.Length >= 1)
				{
					ReplayData data = new ReplayData();
					if (data.FromText(str))
					{
						m_listReplayDataStar.Add(data);
					}
				}
			}


			foreach (string str in replayDataList)
			{
				if (str.Length >= 1)
				{
					ReplayData data = new ReplayData();
					if (data.FromText(str))
					{
						m_listReplayData.Add(data);
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Opens a new frame span at the current frame, only while recording.
		/// </summary>
		public void InFrame(int iLockDownTime, int iEffectTime)
		{
			if (IsRecording() == true)
			{
				InnerFrameCounter counter = new InnerFrameCounter();
				counter.InFrame(m_lFrame, iLockDownTime, iEffectTime);
				m_listFrameCounter.Add(counter);
			}
		}
		/// <summary>
		/// Checks against the span at m_iCurrentFrameIndex, which is used directly, so IsEndPlay
		/// must be false first.
		/// </summary>
		public bool IsInFrame()
		{
			if (m_listFrameCounter[m_iCurrentFrameIndex].IsInFrame(m_lFrame))
			{
				return true;
			}
			return false;
		}

		public int GetLockDownTime()
		{
			return m_listFrameCounter[m_iCurrentFrameIndex].GetLockDownTime();
		}
		public int GetEffectTime()
		{
			return m_listFrameCounter[m_iCurrentFrameIndex].GetEffectTime();
		}
		/// <summary>
		/// Closes the span opened most recently, so an InFrame must come first in the same
		/// recording.
		/// </summary>
		public void OutFrame()
		{
			if (IsRecording() == true)
			{
				m_listFrameCounter[m_listFrameCounter.Count - 1].OutFrame(m_lFrame);
			}
		}
		/// <summary>
		/// Once the current frame reaches this span's end, moves to the next span: with an end of
		/// 50 at frame 50 it returns true and the index goes from 0 to 1. This advance can make
		/// IsEndPlay true.
		/// </summary>
		public bool IsOutFrame()
		{
			if (m_listFrameCounter[m_iCurrentFrameIndex].IsOutFrame(m_lFrame))
			{
				m_iCurrentFrameIndex++;
				return true;
			}
			return false;
		}

		public bool IsEndPlay()
		{
			if (m_iCurrentFrameIndex >= m_listFrameCounter.Count)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Clears every list and cursor and switches to the given mode; unlike PlayMode, it builds
		/// no index.
		/// </summary>
		public void ResetAllData(ReplayManagerMode manageMode)
		{
			m_listReplayData = new List<ReplayData>();
			m_listReplayDataStar = new List<ReplayData>();
			m_listFrameIndex = new List<FrameIndex>();
			m_listFrameCounter = new List<InnerFrameCounter>();
			m_listMinoData = new List<int>();
			m_iLastNewPieceIndex = 0;
			m_iCurrentFrameIndex = 0;
			m_iCurrentPiece = 0;
			m_iCurrentStar = 0;
			m_lFrame = 0;
			m_modeReplayManager = manageMode;
		}

		public bool IsRecording()
		{
			if (m_modeReplayManager == ReplayManagerMode.Mode_Record)
			{
				return true;
			}
			return false;
		}

		public void RecordingMode()
		{
			m_modeReplayManager = ReplayManagerMode.Mode_Record;
		}

		public void ModeIdle()
		{
			m_modeReplayManager = ReplayManagerMode.Mode_Idle;
		}

		public bool IsModeIdle()
		{
			if (m_modeReplayManager == ReplayManagerMode.Mode_Idle)
			{
				return true;
			}
			return false;
		}

		public bool IsPlay()
		{
			if (m_modeReplayManager == ReplayManagerMode.Mode_Play)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Rewinds the frame counter and all playback cursors, then rebuilds the frame index from
		/// the loaded records before switching mode; calling it again restarts playback.
		/// </summary>
		public void PlayMode()
		{
			m_iLastNewPieceIndex = 0;
			m_iCurrentFrameIndex = 0;
			m_iCurrentPiece = 0;
			m_lFrame = 0;
			m_iCurrentStar = 0;
			MakeIndex();
			m_modeReplayManager = ReplayManagerMode.Mode_Play;
		}

		public void CallFrameCount()
		{
			m_lFrame++;
		}
		public long GetFrame()
		{
			return m_lFrame;
		}

		public void RefreshFrameCount()
		{
			m_lFrame = 0;
		}

		/// <summary>
		/// Stamps a FallDown record with the current frame and a count_flag payload.
		/// </summary>
		public void AddFallCommand(int iCount, bool bAuto)
		{
			if (IsRecording() == true)
			{
				ReplayData data = new ReplayData();
				data.Initialize(m_lFrame, ReplayData.CommandType.Command_FallDown);
				data.SetFallDownInfo(iCount, bAuto);
				m_listReplayData.Add(data);
			}
		}
		
		public void AddCommand(ReplayData.CommandType commandType)
		{
			if (IsRecording() == true)
			{
				ReplayData data = new ReplayData();
				data.Initialize(m_lFrame, commandType);
				m_listReplayData.Add(data);
			}
		}
		/// <summary>
		/// The caller's text becomes the info payload verbatim.
		/// </summary>
		public void AddKeyCommand(ReplayData.CommandType commandType, string strKeyState)
		{
			if (IsRecording() == true)
			{
				ReplayData data = new ReplayData();
				data.Initialize(m_lFrame, commandType);
				data.SetIndoText(strKeyState);
				m_listReplayData.Add(data);
			}
		}

		public void AddPlayFieldData(garlic.Playfield playfieldData)
		{
			if (IsRecording() == true)
			{
				ReplayData data = new ReplayData();
				data.Initialize(m_lFrame, ReplayData.CommandType.Command_KeepField);
				data.InitializeKeepField(playfieldData);
				m_listReplayData.Add(data);
			}
		}

		/// <summary>
		/// Returns the next recorded piece and advances; once the list is used up, it keeps
		/// returning garlic.TetriminoType_None.
		/// </summary>
		public int GetPiece()
		{
			int iMinoType = garlic.TetriminoType_None;
			if (m_iCurrentPiece < m_listMinoData.Count)
			{
				iMinoType = m_listMinoData[m_iCurrentPiece];
				m_iCurrentPiece++;
			}
			return iMinoType;
		}

		public void AddNewPiece(int iMinoType)
		{
			if (IsRecording() == true)
			{
				m_listMinoData.Add(iMinoType);
			}
		}
		/// <summary>
		/// Records the nine-field EndPiece payload, with the current m_iLastNewPieceIndex as its
		/// first field.
		/// </summary>
		public void AddEndPiece(int iMinoType, bool bSpin, bool bCheapSpin, int iSpinScore, int iSpinCount, int iFinishScore, int iStarDustCount, int iStarDustScore)
		{
			if (IsRecording() == true)
			{
				ReplayData data = new ReplayData();
				data.Initialize(m_lFrame, ReplayData.CommandType.Command_EndPiece);
				data.InitializeInfoText(m_iLastNewPieceIndex, iMinoType, bSpin, bCheapSpin, iSpinScore, iSpinCount, iFinishScore, iStarDustCount, iStarDustScore);
				m_listReplayData.Add(data);
			}
		}

		/// <summary>
		/// Reads the list as x, y pairs, so it must hold an even count; [3,5,4,7] becomes 3_5:4_7.
		/// The record goes to the star list, not the command list.
		/// </summary>
		public void AddStarInfo(ref List<int> listStarPositionXY)
		{
			if (IsRecording() == true)
			{
				int i;
				ReplayData data = new ReplayData();
				data.Initialize(m_lFrame, ReplayData.CommandType.Command_Stars);
				data.InitializeStarInfo();

				for (i = 0; i < listStarPositionXY.Count; i+=2)
				{
					data.AddStarPosition(listStarPositionXY[i], listStarPositionXY[i+1]);
				}

				m_listReplayDataStar.Add(data);
			}
		}

		/// <summary>
		/// Hands out star records one per call in recording order, and the placeholder after the
		/// last one.
		/// </summary>
		public ReplayData GetStarsInfo(int iStarCount)
		{
			if (m_iCurrentStar < m_listReplayDataStar.Count)
			{
				m_iCurrentStar++;
				return m_listReplayDataStar[m_iCurrentStar - 1];
			}
			return m_replayData;
		}

		/// <summary>
		/// Finds the first run whose frame equals the current frame and lists its record indices; a
		/// run starting at 4 with count 3 gives 4, 5, 6. With no match the list stays empty.
		/// </summary>
		public void GetReplayIndexList(ref List<int> listTargetIndex)
		{
			listTargetIndex.Clear();
			int i;
			for (i = 0; i < m_listFrameIndex.Count; i++)
			{
				if (m_lFrame == m_listFrameIndex[i].GetFrame())
				{
					int j;
					for (j = 0; j < m_listFrameIndex[i].GetCount(); j++)
					{
						listTargetIndex.Add(m_listFrameIndex[i].GetIndex() + j);
					}
					return;
				}

			}
		}

		/// <summary>
		/// Collects indices of every run whose frame is after lFrameStart and at or before the
		/// current frame. With start 10, current 13 and runs at 10, 11 and 13, the runs at 11 and
		/// 13 are included.
		/// </summary>
		public void GetReplayIndexListArea(long lFrameStart, ref List<int> listTargetIndex)
		{
			listTargetIndex.Clear();
			int i;
			for (i = 0; i < m_listFrameIndex.Count; i++)
			{
				long lFrame = m_listFrameIndex[i].GetFrame();
				if ((lFrameStart < lFrame) && (lFrame <= m_lFrame))
				{
					int j;
					for (j = 0; j < m_listFrameIndex[i].GetCount(); j++)
					{
						listTargetIndex.Add(m_listFrameIndex[i].GetIndex() + j);
					}
				}
			}
		}

		/// <summary>
		/// Indices that are negative or past the end return the placeholder.
		/// </summary>
		public ReplayData GetReplayDataFromIndex(int iIndex)
		{
			if (m_listReplayData.Count <= iIndex)
			{
				return m_replayData;
			}
			if (iIndex < 0)
			{
				return m_replayData;
			}
			return m_listReplayData[iIndex];
		}

		/// <summary>
		/// Walks m_listReplayData and, from each i, counts the adjacent records that share record
		/// i's frame. Frames 5, 5, 7, 8 give runs (5,0,2), (7,2,1) and (8,3,1); equal frames that
		/// are not adjacent form separate runs.
		/// </summary>
		public void MakeIndex()
		{
			int i, j;
			long lLastFrame = -1;
			int iLastIndex = -1;
			int iLastCount = -1;

			m_listFrameIndex = new List<FrameIndex>();

			for (i = 0; i < m_listReplayData.Count; i++)
			{
				FrameIndex index = new FrameIndex();
				lLastFrame = m_listReplayData[i].GetFrame();
				iLastCount = 0;
				iLastIndex = i;
				bool bFlag = true;
				for (j = i; (j < m_listReplayData.Count) && (bFlag != false); j++)
				{
					if (lLastFrame == m_listReplayData[j].GetFrame())
					{
						iLastCount++;
					}
					else
					{
						bFlag = false;
						// Sets i to the last record of the run, so the outer i++ starts the next
						// run at j.
						i = j - 1;
					}
				}
				index.Initialize(lLastFrame, iLastIndex, iLastCount);
				m_listFrameIndex.Add(index);
			}
		}
	}
}
