/*
 * Unit tests for newbits' byte array helpers and its file writer. The ten-byte array Ten holds
 * values equal to their indices, so any result shows which indices were taken.
 */
using System.IO;
using Biomedical;
using Xunit;

public class NewbitsTests
{
    static readonly byte[] Ten = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };

    [Fact]
    public void JoinArraysAppendsTheHalfOpenRange()
    {
        // Indices 2 up to but not including 5 of Ten are appended after the 9 already in the first
        // array.
        Assert.Equal(new byte[] { 9, 2, 3, 4 }, newbits.joinarrays(new byte[] { 9 }, Ten, 2, 5));
    }

    [Fact]
    public void JoinArraysMinusOneMeansStartOrEnd()
    {
        Assert.Equal(new byte[] { 0, 1 }, newbits.joinarrays(new byte[0], Ten, -1, 2));
        Assert.Equal(new byte[] { 8, 9 }, newbits.joinarrays(new byte[0], Ten, 8, -1));
    }

    [Fact]
    public void CutArrayTakesTheHalfOpenRange()
    {
        Assert.Equal(new byte[] { 3, 4 }, newbits.cutarray(Ten, 3, 5));
    }

    [Fact]
    public void CutArrayMinusOneSkipsOneByteAtThatEnd()
    {
        // With -1 at both ends, the first and last bytes of Ten are dropped.
        Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, newbits.cutarray(Ten, -1, -1));
    }

    [Fact]
    public void ReverseArray()
    {
        Assert.Equal(new byte[] { 3, 2, 1 }, newbits.reversearray(new byte[] { 1, 2, 3 }));
    }

    [Fact]
    public void WriteFileReplacesALongerFile()
    {
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, Ten);
        // A two-byte write over the ten-byte file must leave just those two bytes, not overwrite
        // only the front of the file.
        Assert.True(newbits.writefile(path, new byte[] { 7, 7 }));
        Assert.Equal(new byte[] { 7, 7 }, File.ReadAllBytes(path));
        File.Delete(path);
    }

    [Fact]
    public void WriteFileAnswersFalseWhenItCannotWrite()
    {
        Assert.False(newbits.writefile(Path.Combine(Path.GetTempPath(), "no-such-folder", "x.bin"), Ten));
    }
}
