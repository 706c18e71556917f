/*
 * Tests the Playfield's grid operations, the settling and one-row-at-a-time clearing that Page's
 * star dust runs, the flag message, StarDustInfo's best move and MakeHash. Each field test draws a
 * field as strings of '.' and 'X', writes them to the bottom rows of a started TestGame, and reads
 * the same rows back after the operation.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using static garlic;

public class FieldTests
{
    /// <summary>
    /// Assumes 10 columns: an empty cell becomes '.' and any other cell becomes 'X'.
    /// </summary>
    static string Row(Playfield field, int y)
    {
        return new string(Enumerable.Range(0, 10).Select(x => field.GetGrid(x, y).empty_ ? '.' : 'X').ToArray());
    }

    static string[] Bottom(Playfield field, int rows)
    {
        // Reads the last rows of a 40-row field, top first. For example, rows = 2 reads rows 38
        // and 39.
        return Enumerable.Range(40 - rows, rows).Select(y => Row(field, y)).ToArray();
    }

    static TestGame Field(params string[] rows)
    {
        TestGame t = new TestGame().Start(7);
        // The last string lands on row 39. With three strings, they fill rows 37, 38 and 39.
        for (int i = 0; i < rows.Length; i++) t.Row(40 - rows.Length + i, rows[i]);
        return t;
    }

    /// <summary>
    /// Records each swap that MoveLowBlocks reports as "xA,yA&gt;xB,yB", so the test can check the
    /// single-row steps.
    /// </summary>
    class View : TetrisView
    {
        public List<string> Swaps = new List<string>();
        public void SwapUIElement(int iX_A, int iY_A, int iX_B, int iY_B) { Swaps.Add(iX_A + "," + iY_A + ">" + iX_B + "," + iY_B); }
    }

    [Fact]
    public void FieldOperationsChangeTheFieldAsNamed()
    {
        Playfield f = Field("X.........").Field;
        // Color 0 leaves column 2 open in the inserted row. The old bottom row moves up one.
        int[] colors = { 8, 8, 0, 8, 8, 8, 8, 8, 8, 8 };
        f.InsertLine(1, colors, false);
        Assert.Equal(new[] { "X.........", "XX.XXXXXXX" }, Bottom(f, 2));

        f.Twist(1);   // rows alternate: right, then left
        Assert.Equal(new[] { ".X........", "X.XXXXXXXX" }, Bottom(f, 2));

        f.PushToRight(0);   // right of the dividing column
        Assert.Equal(new[] { ".........X", ".XXXXXXXXX" }, Bottom(f, 2));
        f.PushToLeft(0);
        Assert.Equal(new[] { "X.........", "XXXXXXXXX." }, Bottom(f, 2));

        // Columns 0 and 1 end up empty in both rows.
        f.ClearVLine(0, 1);
        Assert.Equal(new[] { "..........", "..XXXXXXX." }, Bottom(f, 2));

        f = Field("X.X.......", "..........", "XXX......X").Field;
        // Column 0's block at row 37 comes to rest on the block at 39, so the empty row 38 closes
        // up.
        f.DropToDown();
        Assert.Equal(new[] { "..........", "X.X.......", "XXX......X" }, Bottom(f, 3));

        f = Field("X.X.......", "..........", "XXX......X").Field;
        f.Well();     // what stands above a column's lowest hole goes
        Assert.Equal(new[] { "..........", "..........", "XXX......X" }, Bottom(f, 3));

        f = Field("XX........", "XXX.......").Field;
        // Only the highest occupied row, 38, is emptied.
        f.ClearTopLine(1);
        Assert.Equal(new[] { "..........", "XXX......." }, Bottom(f, 2));

        f.GetGrid(1, 39).item_ = 1;
        // The one cell holding item 1 is reported, and its row is emptied.
        List<Position> bombs = f.BombItem(1);
        Assert.Equal(new[] { 1, 39 }, new[] { bombs.Single().x, bombs.Single().y });
        Assert.Equal("..........", Row(f, 39));

        Playfield other = Field("XXXX......").Field;
        // The two fields trade contents.
        f.SwitchField(other);
        Assert.Equal(new[] { "XXXX......", ".........." }, new[] { Row(f, 39), Row(other, 39) });

        f = Field("X........X").Field;
        // The block at column 0 moves to column 2, and the block at column 9 leaves the field.
        f.ShiftToRight(2);
        Assert.Equal("..X.......", Row(f, 39));
    }

    [Fact]
    public void BlocksSettleAndFullRowsFallAwayOneByOne()
    {
        TestGame t = Field("..X.......", "..........", "XX.XXXXXXX", "XX.XXXXXXX");
        View view = new View();
        // Each call drops the floating block at (2,36) by one row and returns true. The third call
        // fills the gap at row 39, and the fourth call finds nothing to move.
        Assert.True(t.Field.MoveLowBlocks(view));
        Assert.True(t.Field.MoveLowBlocks(view));
        Assert.True(t.Field.MoveLowBlocks(view));
        Assert.False(t.Field.MoveLowBlocks(view));
        Assert.Equal(new[] { "2,36>2,37", "2,37>2,38", "2,38>2,39" }, view.Swaps);
        Assert.Equal(new[] { "..........", "XX.XXXXXXX", "XXXXXXXXXX" }, Bottom(t.Field, 3));

        // the avalanche line clear: one full row at a time, animated, then removed
        Assert.Equal(39, t.Field.AnimateLineSingleforAvalanche(39));
        Assert.Equal(1, t.Count("AnimateLineforAvalanche"));
        Assert.True(t.Field.IsBusy());
        // The animation ends within these 400 ms of Run, after which the field is no longer busy.
        t.Field.Run(300);
        t.Field.Run(100);
        Assert.False(t.Field.IsBusy());
        t.Field.CheckWithRemoveLine(39);
        Assert.Equal(new[] { "ClearLine 39", "ClearLine 0", "RemoveLine 39" }, t.Events.Skip(t.Events.Count - 3));
        // The rows above the cleared row 39 move down one.
        Assert.Equal(new[] { "..........", "XX.XXXXXXX" }, Bottom(t.Field, 2));
        // With no full row left the result is -1, which is how Page's star dust knows to end the
        // game.
        Assert.Equal(-1, t.Field.AnimateLineSingleforAvalanche(39));
    }

    [Fact]
    public void FlagMessageIsTheFirstWhoseConditionsAllHold()
    {
        MinoPieceEffectComp comp = new MinoPieceEffectComp();
        comp.InitializeFlagMessageData();
        // Runs one piece from play time 100 to 400, then builds the flag message from the given
        // scores and mino type.
        string Message(int finish, int spinScore, int spinCount, int type)
        {
            comp.NewPiece(100);
            comp.EndPiece(400);
            comp.MinoType(type);
            comp.SetSpinScore(finish, spinScore, spinCount);
            return comp.GetFlagMessage();
        }
        Assert.Equal("レジェンド級", Message(600, 13000, 8, 2));
        // These scores match the previous case, but type 0 gives a different message from type 2,
        // so the mino type is part of the conditions.
        Assert.Equal("○マジック！", Message(500, 7000, 7, 0));
        Assert.Equal("クール！！", Message(500, 7000, 7, 2));
        Assert.Equal("", Message(0, 0, 0, 2));
    }

    [Fact]
    public void StarDustInfoKeepsTheBestMove()
    {
        brimetec.StarDustInfo info = new brimetec.StarDustInfo();
        info.Update("Tetris", 800, 4, false);
        // The Single scores 100, below the Tetris's 800, so it does not replace it. The total line
        // count still adds up, 4 + 1 = 5, and no perfect name is shown because the kept move had
        // no perfect clear.
        info.Update("Single", 100, 1, true);
        Assert.Equal(new object[] { "Tetris", 800, 4, 5, "" }, new object[] { info.GetSkillName(), info.GetMaxScore(), info.GetLineCount(), info.GetTotalLineCount(), info.GetPerfectName() });
        // This move scores 1200, beating 800, so it becomes the best move and brings its perfect
        // clear with it.
        info.Update("T-Spin Double", 1200, 2, true);
        Assert.Equal(new object[] { "T-Spin Double", "with Perfect" }, new object[] { info.GetSkillName(), info.GetPerfectName() });
    }

    [Fact]
    public void MakeHashGivesSha1HmacAndBase64()
    {
        // The two SHA-1 results are 40 hex characters, that is 20 bytes, and the third result is
        // Base64 of the string's bytes.
        Assert.Equal("65f1a4621d9f95871e01f5d8f35792f0b7836e2e", MakeHash.GetSHA1("ブロック"));
        Assert.Equal("c776d55a1382c2997a9daea24aefb9e2b51220a3", MakeHash.GetHMASHA1("ブロック"));
        Assert.Equal("44OW44Ot44OD44Kv", MakeHash.GetBase64("ブロック"));
    }
}
