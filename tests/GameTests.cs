using System.Collections.Generic;
using System.Linq;
using Xunit;
using static garlic;

public class GameTests
{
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
        Assert.Equal(new[] { "Go", "NewPiece" }, t.Events);

        // the same seed deals the same pieces, each group of 7 holds every piece once
        List<int> dealt = new List<int> { t.Player.GetCurrentPieceType() };
        for (int i = 0; i < 13; i++) dealt.Add(t.Player.GetTetriminoInBag(i));
        TestGame again = new TestGame().Start(7);
        Assert.Equal(dealt, new[] { again.Player.GetCurrentPieceType() }.Concat(Enumerable.Range(0, 13).Select(again.Player.GetTetriminoInBag)));
        Assert.Equal(Enumerable.Range(0, 7), dealt.Take(7).OrderBy(p => p));
        Assert.Equal(Enumerable.Range(0, 7), dealt.Skip(7).OrderBy(p => p));

        // gravity drops the piece to the floor and the lock delay locks it there
        Piece piece = t.Player.GetCurPiece();
        int startY = piece.y_, ghostY = piece.yGhost_;
        t.Frames(100);
        Assert.True(piece.y_ > startY);
        while (t.Count("EndPiece") == 0) t.Frames(1);
        Assert.Equal(ghostY, t.EndedY);
        Assert.Equal(4, Blocks(t.Field));
        Assert.True(t.Field.GetCurMinBlockY() >= 38);
        t.Frames(1);
        Assert.Equal(dealt[1], t.Player.GetCurrentPieceType());
    }
}
