/*
 * Plays whole games through TestGame, which runs 15 ms frames with button flags held on the
 * controller and logs each event by name. The tests cover bag dealing, gravity and the lock delay,
 * delayed move repeat, rotation with wall and floor kicks, drops, hold, line clears, garbage and
 * game over. Most asserts read event counts from the log and piece or field state after a set
 * number of frames. Some tests place pieces directly or fill rows to build a position.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using static garlic;

public class GameTests
{
    /// <summary>
    /// Counts occupied cells over the whole grid. On an empty field it shows that exactly the four
    /// minos of one locked piece were added.
    /// </summary>
    static int Blocks(Playfield field)
    {
        int count = 0;
        for (int y = 0; y < field.GetHeight(); y++)
            for (int x = 0; x < field.GetWidth(); x++)
                if (!field.GetGrid(x, y).empty_) count++;
        return count;
    }

    [Fact]
    public void GameDealsBagPiecesWhichFallAndLock()
    {
        TestGame t = new TestGame().Start(7);
        // Starting must log Go and then NewPiece, with nothing in between.
        Assert.Equal(new[] { "Go", "NewPiece" }, t.Events);

        // the same seed deals the same pieces, each group of 7 holds every piece once
        List<int> dealt = new List<int> { t.Player.GetCurrentPieceType() };
        // The current piece plus 13 upcoming pieces make two full groups of seven.
        for (int i = 0; i < 13; i++) dealt.Add(t.Player.GetTetriminoInBag(i));
        TestGame again = new TestGame().Start(7);
        // A second game with the same seed must deal the identical sequence of 14.
        Assert.Equal(dealt, new[] { again.Player.GetCurrentPieceType() }.Concat(Enumerable.Range(0, 13).Select(again.Player.GetTetriminoInBag)));
        // Sorting each group of seven must give 0..6, so each group is a permutation of the seven
        // types.
        Assert.Equal(Enumerable.Range(0, 7), dealt.Take(7).OrderBy(p => p));
        Assert.Equal(Enumerable.Range(0, 7), dealt.Skip(7).OrderBy(p => p));

        // gravity drops the piece to the floor and the lock delay locks it there
        Piece piece = t.Player.GetCurPiece();
        // The ghost row, taken at spawn, is where the piece must later lock.
        int startY = piece.y_, ghostY = piece.yGhost_;
        // 100 frames is 1500 ms of gravity, and the piece must have fallen in that time.
        t.Frames(100);
        Assert.True(piece.y_ > startY);
        while (t.Count("EndPiece") == 0) t.Frames(1);
        // EndedY is set by the EndPiece handler, so this compares the locked row with the ghost
        // row.
        Assert.Equal(ghostY, t.EndedY);
        Assert.Equal(4, Blocks(t.Field));
        // The lowest occupied row is at least 38, which puts the piece in the bottom two rows of
        // the 40-row field.
        Assert.True(t.Field.GetCurMinBlockY() >= 38);
        t.Frames(1);
        // One frame after the lock, the piece dealt second becomes current.
        Assert.Equal(dealt[1], t.Player.GetCurrentPieceType());
    }

    [Fact]
    public void MovesRepeatAfterTheirDelayAndWallsFail()
    {
        TestGame t = new TestGame().Start(7);
        int x = t.Player.curPiece_.x_;
        // Press holds the button for one frame and releases it on the next, which gives exactly
        // one step.
        t.Press(ControllerFlag_RIGHT);
        Assert.Equal(x + 1, t.Player.curPiece_.x_);
        Assert.Equal(1, t.Count("PieceMoveRight"));

        // held: one move, then repeats after MoveDelay (200) every MoveInterval (100)
        t.Frames(13, ControllerFlag_LEFT);
        // 13 frames is 195 ms, still under the 200 ms delay, so only the first move has happened.
        Assert.Equal(1, t.Count("PieceMoveLeft"));
        t.Frames(2, ControllerFlag_LEFT);
        // 15 frames is 225 ms, past the delay, so the first repeat has fired.
        Assert.Equal(2, t.Count("PieceMoveLeft"));
        t.Frames(6, ControllerFlag_LEFT);
        // 21 frames is 315 ms, past 200 + 100, so a second repeat has fired.
        Assert.Equal(3, t.Count("PieceMoveLeft"));
        t.Frames(40, ControllerFlag_LEFT);
        // After 40 more frames the piece's leftmost mino (x_ plus the shape's xMin_) must sit in
        // column 0.
        Assert.Equal(0, t.Player.curPiece_.x_ + t.Player.curPiece_.GetTetriMino().xMin_);
        // Further held moves into the wall log PieceMoveFail.
        Assert.True(t.Count("PieceMoveFail") > 0);
    }

    [Fact]
    public void RotatesBothWays()
    {
        TestGame t = new TestGame().Start(7);
        t.Press(ControllerFlag_CW);
        Assert.Equal(1, t.Player.curPiece_.face_);
        t.Press(ControllerFlag_CCW);
        t.Press(ControllerFlag_CCW);
        // Two CCW turns from face 1 go to 0 and then wrap to 3.
        Assert.Equal(3, t.Player.curPiece_.face_);
        Assert.Equal(new[] { 1, 2 }, new[] { t.Count("PieceRotateCW"), t.Count("PieceRotateCCW") });
    }

    [Fact]
    public void RotationKicksOffWallsAndFloorWithEachPiecesTable()
    {
        TestGame t = new TestGame().Start(7);
        // Place changes curPiece_ in place, so this one reference follows every setup below.
        Piece piece = t.Player.curPiece_;

        // T against the left wall: the second JLSTZ test moves it right
        t.Place(TetriminoType_T, 1, -1, 30);
        // OnKeyCW is called directly, which rotates without running a frame, so gravity cannot
        // move the piece.
        t.Player.OnKeyCW(1);
        // x goes from -1 to 0 and y stays at 30; lastRotateLevel_ 2 records that the second test
        // of the table was used.
        Assert.Equal(new[] { 2, 0, 30, 2 }, new[] { piece.face_, piece.x_, piece.y_, t.Player.lastRotateLevel_ });

        // I against the right wall: its own table moves it left
        t.Place(TetriminoType_I, 1, 7, 30);
        t.Player.OnKeyCW(1);
        Assert.Equal(new[] { 2, 6, 30, 2 }, new[] { piece.face_, piece.x_, piece.y_, t.Player.lastRotateLevel_ });

        // I lying on the floor: only the fifth test, two rows up, fits
        t.Place(TetriminoType_I, 0, 3, 38);
        t.Player.OnKeyCW(1);
        Assert.Equal(new[] { 1, 4, 36, 5 }, new[] { piece.face_, piece.x_, piece.y_, t.Player.lastRotateLevel_ });

        // nothing fits: the rotation fails and the piece stays
        t.Place(TetriminoType_T, 0, 3, 30);
        // Fills every cell except the four the T holds (row 30, column 4 and row 31, columns 3 to
        // 5), so every kick test is blocked.
        for (int y = 0; y < 40; y++)
            for (int x = 0; x < 10; x++)
                if (!(y == 30 && x == 4) && !(y == 31 && x >= 3 && x <= 5))
                    t.Field.SetMino(x, y, new Mino(MinoColor_Garbage, 0));
        t.Player.OnKeyCCW(1);
        Assert.Equal(new[] { 0, 3, 30 }, new[] { piece.face_, piece.x_, piece.y_ });
        Assert.Equal(1, t.Count("PieceRotateFail"));
    }

    [Fact]
    public void OSpinsInPlaceInTheOpenAndMovesWhereItsChecksPass()
    {
        TestGame t = new TestGame().Start(7);
        Piece piece = t.Player.curPiece_;
        t.Place(TetriminoType_O, 0, 3, 30);
        t.Player.OnKeyCW(1);
        // In the open the O changes face without moving.
        Assert.Equal(new[] { 1, 3, 30 }, new[] { piece.face_, piece.x_, piece.y_ });

        // a block beside it: clockwise moves it right, counter-clockwise down and left under it
        t.Row(31, "...X......");
        t.Player.OnKeyCW(1);
        // With a block at (3,31), CW moves x from 3 to 4.
        Assert.Equal(new[] { 2, 4, 30 }, new[] { piece.face_, piece.x_, piece.y_ });
        t.Place(TetriminoType_O, 0, 3, 30);
        t.Player.OnKeyCCW(1);
        // From face 0 at (3,30), CCW gives face 3 at (2,31).
        Assert.Equal(new[] { 3, 2, 31 }, new[] { piece.face_, piece.x_, piece.y_ });
    }

    [Fact]
    public void SoftDropMovesARowAndHardDropEndsAtTheGhost()
    {
        TestGame t = new TestGame().Start(7);
        int y = t.Player.curPiece_.y_, ghostY = t.Player.curPiece_.yGhost_;
        t.Press(ControllerFlag_SOFT);
        // A soft drop moves the piece exactly one row and counts one soft-dropped row.
        Assert.Equal(y + 1, t.Player.curPiece_.y_);
        Assert.Equal(1, t.Count("PieceSoft"));
        Assert.Equal(1, t.Stats.thisPieceSoftDropCnt_);

        t.Frames(1, ControllerFlag_HARD);
        // The hard drop, the lock and the next piece all happen in that single frame, in this
        // order.
        Assert.Equal(new[] { "PieceHard", "EndPiece", "NewPiece" }, t.Events.Skip(t.Events.Count - 3));
        Assert.Equal(ghostY, t.EndedY);
        // Scores 2 per row fallen after the soft drop. For example, with y 18 and ghost 38 the
        // score is 2 * 19 = 38.
        Assert.Equal(2 * (ghostY - y - 1), t.Stats.thisHardDropScore_);
    }

    [Fact]
    public void HoldSwapsOncePerPiece()
    {
        TestGame t = new TestGame().Start(7);
        int first = t.Player.GetCurrentPieceType(), next = t.Player.GetTetriminoInBag(0);
        t.Press(ControllerFlag_HOLD);
        // The first hold stores the current piece and brings in the next one from the bag.
        Assert.Equal(new[] { first, next }, new[] { t.Player.GetTetriminoInHold(), t.Player.GetCurrentPieceType() });
        t.Press(ControllerFlag_HOLD);
        // A second hold before any lock fails and leaves the current piece unchanged.
        Assert.Equal(1, t.Count("PieceHoldFail"));
        Assert.Equal(next, t.Player.GetCurrentPieceType());

        t.Press(ControllerFlag_HARD);
        int third = t.Player.GetCurrentPieceType();
        t.Press(ControllerFlag_HOLD);
        // After a lock, hold is allowed again and swaps the new piece with the one held earlier.
        Assert.Equal(new[] { third, first }, new[] { t.Player.GetTetriminoInHold(), t.Player.GetCurrentPieceType() });
        Assert.Equal(2, t.Count("PieceHold"));
    }

    [Fact]
    public void FullRowIsAnimatedThenClearedAndRowsAboveFall()
    {
        TestGame t = new TestGame();
        // Set before Start so that dealing uses it. After three moves right, the first piece must
        // fill columns 6 to 9 of row 39.
        t.Game.GetPlayerSetting().BagElements = new[] { 1, 1, 1, 1, 1, 1, 1 };
        t.Start(7);
        t.Row(39, "XXXXXX....");
        t.Row(38, "X.........");
        for (int i = 0; i < 3; i++) t.Press(ControllerFlag_RIGHT);
        t.Frames(1, ControllerFlag_HARD);
        Assert.Equal(1, t.Count("AnimateLine"));
        // While the row animates, the field is busy and the full row is still in the grid.
        Assert.True(t.Field.IsBusy());
        Assert.False(t.Field.GetGrid(9, 39).empty_);

        t.Frames(12);
        // 12 frames after the lock frame the row has not cleared yet. It clears on the 13th frame.
        Assert.Equal(0, t.Count("ClearLine 39"));
        t.Frames(1);
        Assert.Equal(1, t.Count("ClearLine 39"));
        t.Frames(5);
        // Five frames later the row is removed and the field is no longer busy.
        Assert.Equal(1, t.Count("RemoveLine 39"));
        Assert.False(t.Field.IsBusy());
        // The block at (0,38) has fallen into row 39, and the cells beside it are empty.
        Assert.False(t.Field.GetGrid(0, 39).empty_);
        Assert.True(t.Field.GetGrid(1, 39).empty_ && t.Field.GetGrid(0, 38).empty_);
        Assert.Equal(1, t.Stats.totalFilledLines_);
    }

    [Fact]
    public void ReceivedAttackIsOffsetThenInsertedAsLinesWithAHole()
    {
        TestGame t = new TestGame().Start(7);
        // Each call queues 15, so 30 are queued. Offsetting 5 leaves 25 and returns 0, and
        // offsetting 30 uses up the 25 and returns the excess of 5.
        t.Game.OnRecvAttack(1, 15, 1 << 4);
        t.Game.OnRecvAttack(1, 15, 1 << 4);
        Assert.Equal(0, t.Game.ReduceAttack(5));
        Assert.Equal(25, t.Game.GetTotalAttackCnt());
        Assert.Equal(5, t.Game.ReduceAttack(30));
        Assert.Equal(0, t.Game.GetTotalAttackCnt());

        // queued before the next piece: whole lines of garbage with the pattern's hole, the rest waits
        t.Game.OnRecvAttack(1, 15, 1 << 4);
        t.Game.OnRecvAttack(1, 15, 1 << 4);
        t.Place(TetriminoType_O, 0, 0, 30);
        t.Press(ControllerFlag_HARD);
        Assert.Equal(new[] { "OnRecvGarbage 1", "OnRecvGarbage 2" }, t.Events.Where(e => e.StartsWith("OnRecvGarbage")));
        // The three bottom rows must be garbage with only column 4 open, which matches the 1 << 4
        // pattern.
        for (int y = 37; y < 40; y++)
            for (int x = 0; x < 10; x++)
                Assert.Equal(x == 4, t.Field.GetGrid(x, y).empty_);
        // The locked O is found at row 36, so the inserted rows pushed it up.
        Assert.False(t.Field.GetGrid(1, 36).empty_);
        // After insertion no attack is left queued.
        Assert.Equal(0, t.Game.GetTotalAttackCnt());
    }

    [Fact]
    public void BlockOutAndLockOutEndTheGame()
    {
        TestGame t = new TestGame().Start(7);
        t.Row(19, "...XXX....");
        t.Place(TetriminoType_O, 0, 6, 30);
        // The O locks on row 19's blocks in columns 3 to 5, and the game must end with over type
        // 3.
        t.Press(ControllerFlag_HARD);
        Assert.True(t.Game.IsGameOver());
        Assert.Equal(3, t.Game.GetGameOverType());
        Assert.False(t.Player.HasPiece());

        t = new TestGame().Start(7);
        // Columns 3 to 6 are filled from row 20 to the floor, so the next piece cannot drop below
        // its spawn area.
        for (int y = 20; y < 40; y++) t.Row(y, "...XXXX...");
        t.Frames(1, ControllerFlag_HARD);
        Assert.Equal(2, t.Game.GetGameOverType());
        int events = t.Events.Count;
        t.Frames(200, ControllerFlag_LEFT);
        // After game over, 200 frames with a button held must log no events.
        Assert.Equal(events, t.Events.Count);
    }
}
