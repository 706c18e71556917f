using System.Linq;
using Xunit;
using static garlic;

public class ScoringTests
{
    static PlayerSetting Setting = new PlayerSetting();

    /// <summary>Clears the field, fills the rows given from the bottom up, puts the piece and hard drops it.</summary>
    static void Lock(TestGame t, int type, int face, int x, int y, int rotateLevel, params string[] rows)
    {
        t.Field.Clear();
        for (int i = 0; i < rows.Length; i++) t.Row(39 - i, rows[i]);
        t.Place(type, face, x, y, rotateLevel);
        t.Events.Clear();
        t.Player.OnKeyHard(1);
        t.Frames(30);
    }

    static int Sent(TestGame t)
    {
        return t.Events.Where(e => e.StartsWith("SendAttack")).Sum(e => int.Parse(e.Split(' ')[1]));
    }

    [Fact]
    public void ClearedLineScoresAsPlayerSettingSaysTimesTheLevel()
    {
        TestGame t = new TestGame();
        t.Game.GetPlayerSetting().BagElements = new[] { 1, 1, 1, 1, 1, 1, 1 };
        t.Start(3);
        t.Stats.curLevel_ = 3;
        t.Row(39, "XXXXXX....");
        for (int i = 0; i < 3; i++) t.Press(ControllerFlag_RIGHT);
        t.Frames(1, ControllerFlag_HARD);
        int drop = 2 * (38 - 18);
        Assert.Equal(new[] { 1, 3 * Setting.ScoreSingle, drop }, new[] { t.Stats.lastFilledLines_, t.Stats.thisFilledScore_, t.Stats.thisHardDropScore_ });
        // the piece's finish score is added beside the score of its clear
        Assert.Equal(t.Stats.thisGetScore_ + t.Game.GetPieceFinishScore(t.Game.GetPieceCount() - 1), t.Stats.curScore_);
    }

    [Fact]
    public void LineClearsCombosBackToBackAndPerfectClear()
    {
        TestGame t = new TestGame().Start(3);
        t.Stats.curLevel_ = 2;
        string well = "XXXXXXXXX.";
        int[][] expected = {
            // filled score, combo score, attack sent
            new[] { Setting.ScoreSingle * 2, 0, Setting.AttackSingle },
            new[] { Setting.ScoreDouble * 2, Setting.ScoreComboSize * 2, Setting.AttackDouble + Setting.AttackCombos[0] },
            new[] { Setting.ScoreTriple * 2, 2 * Setting.ScoreComboSize * 2, Setting.AttackTriple + Setting.AttackCombos[1] },
            new[] { Setting.ScoreTetris * 2, 3 * Setting.ScoreComboSize * 2, Setting.AttackTetris + Setting.AttackPerfectClear + Setting.AttackCombos[2] },
            new[] { Setting.ScoreB2BTetris * 2, 4 * Setting.ScoreComboSize * 2, Setting.AttackB2BTetris + Setting.AttackPerfectClear + Setting.AttackCombos[3] },
        };
        for (int lines = 1; lines <= 5; lines++)
        {
            Lock(t, TetriminoType_I, 1, 7, 20, 0, Enumerable.Repeat(well, lines < 5 ? lines : 4).ToArray());
            Assert.Equal(expected[lines - 1], new[] { t.Stats.thisFilledScore_, t.Stats.thisComboScore_, Sent(t) });
            Assert.Equal(lines >= 4, t.Stats.perfectClear_);
        }
        Lock(t, TetriminoType_I, 1, 7, 20, 0);
        Assert.Equal(new[] { 0, 0, 5 }, new[] { t.Stats.curComboCnt_, t.Stats.thisFilledScore_, t.Stats.maxComboCnt_ });
    }

    [Fact]
    public void SpinsFollowTheThreeCornerRuleAndTheRankTables()
    {
        TestGame t = new TestGame().Start(3);

        // T turned into a slot with three corners filled: T-spin double
        Lock(t, TetriminoType_T, 2, 3, 37, 1, "XXXX.XXXXX", "XXX...XXXX", "...X......");
        Assert.True(t.Stats.lastSpin_);
        Assert.Equal(new[] { 2, Setting.ScoreTSpin2, Setting.AttackTSpin2 }, new[] { t.Stats.lastFilledLines_, t.Stats.thisTSpinScore_, Sent(t) });

        // the cell over its flat side filled too: a mini, back to back after the first spin
        Lock(t, TetriminoType_T, 2, 3, 37, 1, "XXXX.XXXXX", "XXX...XXXX", "...XX.....");
        Assert.True(t.Stats.lastCheapSpin_);
        Assert.False(t.Stats.lastSpin_);
        Assert.Equal(Setting.ScoreB2BSpin2Mini, t.Stats.thisTSpinScore_);

        // two corners only: a plain double
        Lock(t, TetriminoType_T, 2, 3, 37, 1, "XXXX.XXXXX", "XXX...XXXX");
        Assert.False(t.Stats.lastSpin_ || t.Stats.lastCheapSpin_);
        Assert.Equal(Setting.ScoreDouble, t.Stats.thisFilledScore_);

        // an I kicked up off the floor into a well that the I spin table ranks
        t.Field.Clear();
        t.Row(38, "XXXXXX.XXX");
        t.Row(37, "XXXXXX.XXX");
        t.Row(36, ".....X.X..");
        t.Row(35, "......X...");
        t.Place(TetriminoType_I, 0, 3, 38);
        t.Player.OnKeyCW(1);
        Assert.Equal(SpinRank.Rank_A, t.Game.GetLastSpinData().GetSpinRank());
        t.Player.OnKeyHard(1);
        Assert.True(t.Stats.lastSpin_);
        Assert.Equal(new[] { 2, Setting.ScoreSpin2 }, new[] { t.Stats.lastFilledLines_, t.Stats.thisTSpinScore_ });

        // a placement that no table ranks is no spin, whatever kick test got it there
        t.Field.Clear();
        Assert.Equal(SpinRank.Rank_None, new SpinRankCompare().GetSpinRank(TetriminoType_L, 3, 0, 4, 37, t.Field));
    }
}
