/*
 * Records a played game, turns it into text and plays that text in a new GamePlay. The run must
 * reach the same field, score, piece count and hold count. RunforReplay drives playback in 100 ms
 * steps until the manager reports the end, and a button held during playback makes it return
 * false. A second test builds a ReplayDataManage by hand and checks that its text round-trips and
 * which frame indexes a range query returns.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using static garlic;

public class ReplayTests
{
    static string Field(Playfield field)
    {
        // Reads the 400 cells row by row, 10 per row, and writes 0 for each empty cell and the
        // colour for each filled one. This lets a single string compare compare whole fields.
        return string.Concat(Enumerable.Range(0, 400).Select(i => field.GetGrid(i % 10, i / 10).empty_ ? 0 : field.GetGrid(i % 10, i / 10).mino_.color_));
    }

    static void Move(TestGame t, int button, int times)
    {
        // Each press takes two frames, held and then released, so repeated presses each count as a
        // separate move.
        for (int i = 0; i < times; i++) t.Press(button);
    }

    [Fact]
    public void RecordedGamePlaysBackToTheSameEnd()
    {
        TestGame t = new TestGame();
        t.Game.GetPlayerSetting().BagElements = new[] { 1, 1, 1, 1, 1, 1, 1 };
        t.Start(11);
        // four I pieces fill the bottom row: turned both ways, moved, held, soft dropped,
        // hard dropped, or soft dropped to the floor and locked by the lock delay
        Move(t, ControllerFlag_CCW, 2);
        Move(t, ControllerFlag_LEFT, 3);
        Move(t, ControllerFlag_SOFT, 3);
        t.Press(ControllerFlag_HARD);
        t.Press(ControllerFlag_HOLD);
        Move(t, ControllerFlag_RIGHT, 1);
        // Soft drop is held long enough to reach the floor. Then the lock delay locks the piece
        // without a hard drop.
        t.Frames(40, ControllerFlag_SOFT);
        while (t.Stats.blockCnt_ == 1) t.Frames(1);
        Move(t, ControllerFlag_CW, 1);
        Move(t, ControllerFlag_RIGHT, 3);
        t.Press(ControllerFlag_HARD);
        Move(t, ControllerFlag_CW, 1);
        Move(t, ControllerFlag_RIGHT, 4);
        t.Press(ControllerFlag_HARD);
        Assert.Equal(1, t.Stats.totalFilledLines_);
        while (!t.Game.IsGameOver()) t.Press(ControllerFlag_HARD);
        // One more frame after game over must stop the recording.
        t.Frames(1);
        Assert.False(t.Game.IsRecording());

        string text = t.Game.m_replayDataManage.ToText();
        TestGame replay = new TestGame();
        // StartReplay returns true when it accepts the recorded text.
        Assert.True(replay.Game.StartReplay(text));
        while (!replay.Game.m_replayDataManage.IsEndPlay())
        {
            Assert.True(replay.Game.RunforReplay(100));
        }
        // The same inputs with the recorded seed must rebuild the same field cell for cell.
        Assert.Equal(Field(t.Field), Field(replay.Field));
        Assert.Equal(t.Stats.curScore_, replay.Stats.curScore_);
        Assert.Equal(t.Count("NewPiece"), replay.Count("NewPiece"));
        Assert.Equal(t.Count("PieceHold"), replay.Count("PieceHold"));

        // a button held while a replay plays stops it
        replay = new TestGame();
        replay.Game.StartReplay(text);
        Assert.True(replay.Game.RunforReplay(100));
        replay.Game.controller_.SetButtonFlags(ControllerFlag_HOLD);
        // Holding a button while the replay plays makes the next step return false.
        Assert.False(replay.Game.RunforReplay(15));
    }

    [Fact]
    public void KeptFieldAndFramesInARangeAreReadBack()
    {
        TestGame t = new TestGame().Start(5);
        t.Row(39, "XX.XXXXXXX");
        brimetec.ReplayDataManage record = new brimetec.ReplayDataManage();
        // Record mode must be set before any pieces, frames or commands are added.
        record.ResetAllData(brimetec.ReplayDataManage.ReplayManagerMode.Mode_Record);
        record.AddNewPiece(TetriminoType_T);
        // Each CallFrameCount moves to a new frame. The piece, the field snapshot and the hold
        // command therefore fall into three frames in turn.
        record.CallFrameCount();
        record.AddPlayFieldData(t.Field);
        record.CallFrameCount();
        record.AddCommand(brimetec.ReplayDataManage.ReplayData.CommandType.Command_Hold);
        string text = record.ToText();

        brimetec.ReplayDataManage play = new brimetec.ReplayDataManage();
        Assert.True(play.FromText(text));
        // Text read back and written again must be identical.
        Assert.Equal(text, play.ToText());

        // every frame recorded after the start frame, up to the current one
        play.PlayMode();
        play.CallFrameCount();
        play.CallFrameCount();
        List<int> indexes = new List<int>();
        // The range starts at frame 0, and after two frame calls it yields indexes 0 and 1.
        play.GetReplayIndexListArea(0, ref indexes);
        Assert.Equal(new[] { 0, 1 }, indexes);
    }
}
