using System.Collections.Generic;
using static garlic;

/// <summary>
/// Drives a GamePlay as the page does: a receiver that logs the events, buttons held through the
/// controller and Run called with 15 ms frames.
/// </summary>
class TestGame : IEventReceiver
{
    public readonly GamePlay Game = new GamePlay();
    public readonly List<string> Events = new List<string>();
    public int EndedY;

    public TestGame()
    {
        Game.eventReceivers_.Add(this);
    }

    public Player Player { get { return Game.player_; } }
    public Playfield Field { get { return Game.GetPlayfield(); } }
    public Statistics Stats { get { return Game.GetStatistics(); } }

    /// <summary>Starts a game and runs until its first piece is dealt.</summary>
    public TestGame Start(int seed)
    {
        Game.StartGame(seed, 15, 15);
        while (!Player.HasPiece())
        {
            Frames(1);
        }
        return this;
    }

    public void Frames(int count, int buttons = 0)
    {
        Game.controller_.SetButtonFlags(buttons);
        Game.Run(15 * count, 15, 15);
    }

    /// <summary>Presses and releases buttons, a frame each.</summary>
    public void Press(int buttons)
    {
        Frames(1, buttons);
        Frames(1);
    }

    public int Count(string name)
    {
        return Events.FindAll(e => e == name).Count;
    }

    /// <summary>Fills row y of the field where the pattern has 'X'.</summary>
    public void Row(int y, string pattern)
    {
        for (int x = 0; x < pattern.Length; x++)
        {
            if (pattern[x] == 'X')
            {
                Field.SetMino(x, y, new Mino(MinoColor_Garbage, 0));
            }
        }
    }

    /// <summary>Puts the current piece at a place and face, as if it had got there.</summary>
    public void Place(int type, int face, int x, int y, int rotateLevel = 0)
    {
        Player.curPiece_.type_ = type;
        Player.curPiece_.SetFace(face);
        Player.curPiece_.SetPos(x, y);
        Player.lastRotateLevel_ = rotateLevel;
    }

    public void Go() { Events.Add("Go"); }
    public void OnUpdatePlayTime(int playTime) { }
    public void ControllerBtnActivated(int btn, int cnt) { }
    public void OnIdle(double timespan) { }
    public void NewPiece(Piece piece) { Events.Add("NewPiece"); }
    public void EndPiece(Piece piece) { Events.Add("EndPiece"); EndedY = piece.y_; }
    public void PieceFall(Piece piece, int fallcnt) { Events.Add("PieceFall"); }
    public void PieceSoft(Piece piece, int fallcnt) { Events.Add("PieceSoft"); }
    public void PieceHard(Piece piece, int fallcnt, int cnt) { Events.Add("PieceHard"); }
    public void PieceMoveLeft(Piece piece, int cnt) { Events.Add("PieceMoveLeft"); }
    public void PieceMoveRight(Piece piece, int cnt) { Events.Add("PieceMoveRight"); }
    public void PieceMoveFail(Piece piece, int cnt) { Events.Add("PieceMoveFail"); }
    public void PieceRotateCW(Piece piece, int cnt) { Events.Add("PieceRotateCW"); }
    public void PieceRotateCCW(Piece piece, int cnt) { Events.Add("PieceRotateCCW"); }
    public void PieceRotateFail(Piece piece, int cnt) { Events.Add("PieceRotateFail"); }
    public void PieceHold(Piece piece, int cnt) { Events.Add("PieceHold"); }
    public void PieceHoldFail(Piece piece, int cnt) { Events.Add("PieceHoldFail"); }
    public void AnimateLine(List<int> arIdx, int msec) { Events.Add("AnimateLine"); }
    public void AnimateLineforAvalanche(List<int> arIdx, int msec) { Events.Add("AnimateLineforAvalanche"); }
    public void ClearLine(int idx) { Events.Add("ClearLine " + idx); }
    public void RemoveLine(int idx) { Events.Add("RemoveLine " + idx); }
    public void OnRecvGarbage(int cnt, int pattern) { Events.Add("OnRecvGarbage " + cnt); }
    public void SendAttack(int cnt) { Events.Add("SendAttack " + cnt); }
}
