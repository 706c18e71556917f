
public partial class garlic {
	public const int TIME_Idle = (02);
	public const int TIME_InnnerIdle = (01);
	public const int TIME_Long_Idle = (06);
	public const int TIME_Short_Idle = (1);
	/// <summary>
	/// Piece types 0 to 6 index TetriMinos_ in the same order. None, at -1, lies outside that
	/// array.
	/// </summary>
	public const int TetriminoType_None = (-1);
	public const int TetriminoType_O = (00);
	public const int TetriminoType_I = (01);
	public const int TetriminoType_T = (02);
	public const int TetriminoType_L = (03);
	public const int TetriminoType_J = (04);
	public const int TetriminoType_S = (05);
	public const int TetriminoType_Z = (06);
	public const int TetriminoType_Count = (07);
	//O
	public const int TetriminoType_OCheck_01_R = (00);
	public const int TetriminoType_OCheck_02_R = (01);
	public const int TetriminoType_OCheck_01_L = (02);
	public const int TetriminoType_OCheck_02_L = (03);
	public const int TetriminoType_OCheck_11_R = (04);
	public const int TetriminoType_OCheck_12_R = (05);
	public const int TetriminoType_OCheck_11_L = (06);
	public const int TetriminoType_OCheck_12_L = (07);
	public const int TetriminoType_OCheck_21_R = (08);
	public const int TetriminoType_OCheck_22_R = (09);
	public const int TetriminoType_OCheck_21_L = (10);
	public const int TetriminoType_OCheck_22_L = (11);
	public const int TetriminoType_OCheck_31_R = (12);
	public const int TetriminoType_OCheck_32_R = (13);
	public const int TetriminoType_OCheck_31_L = (14);
	public const int TetriminoType_OCheck_32_L = (15);
	public const int TetriminoType_OCheck_41_R = (16);
	public const int TetriminoType_OCheck_42_R = (17);
	public const int TetriminoType_OCheck_41_L = (18);
	public const int TetriminoType_OCheck_42_L = (19);
	/// <summary>
	/// The values 0 to 19 fall into groups of four for each leading digit from 0 to 4, and Count is
	/// 20.
	/// </summary>
	public const int TetriminoType_Ocheck_Count = (20);

	/// <summary>
	/// Faces 0 to 3 index the first dimension of each shape array below.
	/// </summary>
	public const int FaceType_North = (00);
	public const int FaceType_East = (01);
	public const int FaceType_South = (02);
	public const int FaceType_West = (03);
	public const int FaceType_Count = (04);
	///-<summary>
	///スティッキーのフラグ。
	///</summary>
	const int StickyFlag_N = (1 << 0);
	/// <summary>
	/// The bits go N, W, E, S from bit 0 to bit 3, which is not the FaceType order. Shifting 1 by a
	/// FaceType value therefore does not give the matching flag: East is face 1 but its flag is bit
	/// 2.
	/// </summary>
	const int StickyFlag_W = (1 << 1);
	const int StickyFlag_E = (1 << 2);
	const int StickyFlag_S = (1 << 3);

	/// <summary>
	/// Values 0 to 9 are solid cell colors, counted by MinoColor_Count. Each ghost value is the
	/// piece color plus 9, so Yellow 1 becomes 10 and Red 7 becomes 16, and the first ghost has the
	/// same value as Count.
	/// </summary>
	public const int MinoColor_None = (0);
	public const int MinoColor_Yellow = (1);
	public const int MinoColor_LightBlue = (2);
	public const int MinoColor_Purple = (3);
	public const int MinoColor_Orange = (4);
	public const int MinoColor_DarkBlue = (5);
	public const int MinoColor_Green = (6);
	public const int MinoColor_Red = (7);
	public const int MinoColor_Garbage = (8);
	public const int MinoColor_Concrete = (9);
	public const int MinoColor_Count = (10);
	public const int MinoColor_Yellow_Ghost = (10);
	public const int MinoColor_LightBlue_Ghost = (11);
	public const int MinoColor_Purple_Ghost = (12);
	public const int MinoColor_Orange_Ghost = (13);
	public const int MinoColor_DarkBlue_Ghost = (14);
	public const int MinoColor_Green_Ghost = (15);
	public const int MinoColor_Red_Ghost = (16);
	/// <summary>
	/// White and the star follow the ghosts at 17 and 18.
	/// </summary>
	public const int MinoColor_Whilte = (MinoColor_Red_Ghost + 1);
	public const int Mino_Star = (MinoColor_Whilte +1);

	/// <summary>
	/// A mutable pair of ints. Because it is a class, every holder of one reference sees changes to
	/// the same x and y.
	/// </summary>
	public class Position {
		public int x, y;

		public Position(int x, int y) {
			this.x = x;
			this.y = y;
		}
	}
	public static garlic.TetriMinos[] TetriMinos_ = new TetriMinos[TetriminoType_Count] {
		new TetriMinos( //O
			TetriminoType_O,
			new int[FaceType_Count, Tetri, 2] {
				{ { 1, 1 }, { 1, 2 }, { 2, 1 }, { 2, 2 } },
				{ { 1, 1 }, { 1, 2 }, { 2, 1 }, { 2, 2 } },
				{ { 1, 1 }, { 1, 2 }, { 2, 1 }, { 2, 2 } },
				{ { 1, 1 }, { 1, 2 }, { 2, 1 }, { 2, 2 } }
			},
			MinoColor_Yellow
		),
		new TetriMinos( //I
			TetriminoType_I,
			new int[FaceType_Count, Tetri, 2] {
				{ { 0, 1 }, { 1, 1 }, { 2, 1 }, { 3, 1 } },
				{ { 2, 0 }, { 2, 1 }, { 2, 2 }, { 2, 3 } },
				{ { 3, 2 }, { 2, 2 }, { 1, 2 }, { 0, 2 } },
				{ { 1, 3 }, { 1, 2 }, { 1, 1 }, { 1, 0 } }
			},
			MinoColor_LightBlue
		),
		new TetriMinos( //T
			TetriminoType_T,
			new int[FaceType_Count, Tetri, 2] {
				{ { 1, 0 }, { 0, 1 }, { 1, 1 }, { 2, 1 } },
				{ { 2, 1 }, { 1, 0 }, { 1, 1 }, { 1, 2 } },
				{ { 1, 2 }, { 2, 1 }, { 1, 1 }, { 0, 1 } },
				{ { 0, 1 }, { 1, 2 }, { 1, 1 }, { 1, 0 } }
			},
			MinoColor_Purple
		),
		new TetriMinos( //L
			TetriminoType_L,
			new int[FaceType_Count, Tetri, 2] {
				{ { 2, 0 }, { 0, 1 }, { 1, 1 }, { 2, 1 } },
				{ { 2, 2 }, { 1, 0 }, { 1, 1 }, { 1, 2 } },
				{ { 0, 2 }, { 2, 1 }, { 1, 1 }, { 0, 1 } },
				{ { 0, 0 }, { 1, 2 }, { 1, 1 }, { 1, 0 } }
			},
			MinoColor_Orange
		),
		new TetriMinos( //J
			TetriminoType_J,
			new int[FaceType_Count, Tetri, 2] {
				{ { 0, 0 }, { 0, 1 }, { 1, 1 }, { 2, 1 } },
				{ { 2, 0 }, { 1, 0 }, { 1, 1 }, { 1, 2 } },
				{ { 2, 2 }, { 2, 1 }, { 1, 1 }, { 0, 1 } },
				{ { 0, 2 }, { 1, 2 }, { 1, 1 }, { 1, 0 } }
			},
			MinoColor_DarkBlue
		),
		new TetriMinos( //S
			TetriminoType_S,
			new int[FaceType_Count, Tetri, 2] {
				{ { 1, 0 }, { 2, 0 }, { 0, 1 }, { 1, 1 } },
				{ { 2, 1 }, { 2, 2 }, { 1, 0 }, { 1, 1 } },
				{ { 1, 2 }, { 0, 2 }, { 2, 1 }, { 1, 1 } },
				{ { 0, 1 }, { 0, 0 }, { 1, 2 }, { 1, 1 } }
			},
			MinoColor_Green
		),
		new TetriMinos( //Z
			TetriminoType_Z,
			new int[FaceType_Count, Tetri, 2] {
				{ { 0, 0 }, { 1, 0 }, { 1, 1 }, { 2, 1 } },
				{ { 2, 0 }, { 2, 1 }, { 1, 1 }, { 1, 2 } },
				{ { 2, 2 }, { 1, 2 }, { 1, 1 }, { 0, 1 } },
				{ { 0, 2 }, { 0, 1 }, { 1, 1 }, { 1, 0 } }
			},
			MinoColor_Red
		)
	};
	/// <summary>
	/// Looks up the piece by type, then its face by face index. The type must be 0 to 6, or the
	/// lookup in the outer array throws IndexOutOfRangeException.
	/// </summary>
	public static garlic.TetriMino GetTetriMino(int type, int face) {
		return TetriMinos_[type].tetriMinos_[face];
	}
}
