
public partial class garlic {
	#region +Controller
	/// <summary>
	/// Each flag is 1 shifted by the matching BTN_ index below, so ControllerFlag_HOLD equals 1
	/// &lt;&lt; BTN_HOLD. USER sits apart at bit 16.
	/// </summary>
	public const int ControllerFlag_LEFT = (1 << 0);
	public const int ControllerFlag_RIGHT = (1 << 1);
	public const int ControllerFlag_CW = (1 << 2);
	public const int ControllerFlag_CCW = (1 << 3);
	public const int ControllerFlag_SOFT = (1 << 4);
	public const int ControllerFlag_HARD = (1 << 5);
	public const int ControllerFlag_HOLD = (1 << 6);
	public const int ControllerFlag_USER = (1 << 16);

	/// <summary>
	/// Button indices run from 0 to 6, which is why BTN_COUNT is 7.
	/// </summary>
	const int BTN_LEFT = (0);
	const int BTN_RIGHT = (1);
	const int BTN_CW = (2);
	const int BTN_CCW = (3);
	const int BTN_SOFT = (4);
	const int BTN_HARD = (5);
	const int BTN_HOLD = (6);
	const int BTN_COUNT = (7);
	#endregion

	#region +Game

	const int GameOver_TopOut = (1);
	const int GameOver_LockOut = (2);
	const int GameOver_BlockOut = (3);
	#endregion

	#region +Grignote
	/// <summary>
	/// This is the cell count per piece and the middle dimension of every shape array.
	/// </summary>
	public const int Tetri = (4);
	const int MaxNextBlockCount = 6; //NEXT 最大表示数
	#endregion
}
