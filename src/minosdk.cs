/// <summary>
/// The names that the spin rank tables use for mino kinds and faces; their values are garlic's
/// TetriminoType_* and FaceType_*.
/// </summary>
public static class minosdk
{
    public static class MINO_KIND
    {
        public const int O = garlic.TetriminoType_O;
        public const int S = garlic.TetriminoType_S;
        public const int Z = garlic.TetriminoType_Z;
    }

    public enum SPIN_STATUS
    {
        NORTH = garlic.FaceType_North,
        EAST = garlic.FaceType_East,
        SOUTH = garlic.FaceType_South,
        WEST = garlic.FaceType_West,
    }
}
