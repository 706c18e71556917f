/*
 * Checks two stores that write to named files and read them back. One is a plain text file. The
 * other is a ranked score table kept by ScoreMgr, which a second instance with the same name reads
 * back. Each file name gets a fresh GUID so that runs never share files.
 */
using System;
using Asset;
using Xunit;

public class FileTests
{
    [Fact]
    public void TextIsWrittenToIsolatedStorageAndReadBack()
    {
        // The "N" format gives the GUID as 32 hex digits without dashes, so the name is safe to
        // use as a file name.
        string name = "replay-" + Guid.NewGuid().ToString("N") + ".txt";
        // The test expects a non-empty return from the write, so an empty string marks a failed
        // write.
        Assert.NotEqual("", brimetec.FileIO.WriteTextFile("", name, "<<< Mino Start >>>\n1,2,\n"));
        Assert.Equal("<<< Mino Start >>>\n1,2,\n", brimetec.FileIO.ReadTextFile("", name));
        // A file that was never written reads back as an empty string rather than throwing.
        Assert.Equal("", brimetec.FileIO.ReadTextFile("", "missing-" + name));
    }

    [Fact]
    public void ScoreRankingIsKeptSortedAndReadBack()
    {
        string name = "score-" + Guid.NewGuid().ToString("N") + ".txt";
        ScoreMgr scores = new ScoreMgr(3, name);
        // A new table starts with every slot keyed 0.
        Assert.Equal(new[] { 0, 0, 0 }, new[] { scores.GetScore(0).key, scores.GetScore(1).key, scores.GetScore(2).key });
        // SaveScore returns the slot the entry lands in. Here 300 beats the zeros and takes slot
        // 0. Then 100 takes slot 1. Then 200 also takes slot 1 and pushes 100 down to slot 2.
        // Last, 50 is below all three stored keys, so it returns -1 and is not stored.
        Assert.Equal(0, scores.SaveScore(new ScoreMgr.Score(300, "a"), true));
        Assert.Equal(1, scores.SaveScore(new ScoreMgr.Score(100, "b"), true));
        Assert.Equal(1, scores.SaveScore(new ScoreMgr.Score(200, "c"), true));
        Assert.Equal(-1, scores.SaveScore(new ScoreMgr.Score(50, "d"), true));

        // A second instance on the same name must see the order the first one saved.
        ScoreMgr again = new ScoreMgr(3, name);
        Assert.Equal(new[] { "a", "c", "b" }, new[] { again.GetScore(0).value, again.GetScore(1).value, again.GetScore(2).value });
        Assert.Equal(new[] { 300, 200, 100 }, new[] { again.GetScore(0).key, again.GetScore(1).key, again.GetScore(2).key });

        // smaller first, as for times
        ScoreMgr times = new ScoreMgr(2, "time-" + name);
        // With false, a smaller key ranks first, so 40 goes above 90 and 90 moves to slot 1.
        times.SaveScore(new ScoreMgr.Score(90, "slow"), false);
        Assert.Equal(0, times.SaveScore(new ScoreMgr.Score(40, "fast"), false));
        Assert.Equal("slow", times.GetScore(1).value);
    }
}
