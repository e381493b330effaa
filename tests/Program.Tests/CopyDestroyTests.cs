/*
 * Tests the range helpers on runs of elements. _Uninitialized_copy must give each copied vector
 * storage of its own and copy opaque elements byte for byte. _Destroy_range must free what each
 * element owns, zero the vectors and released Mats, and leave storage that others still reference
 * mapped. Inputs come from Memory blocks, so the int casts and the page checks in Memory.Mapped
 * hold.
 */
using Xunit;

public unsafe class CopyDestroyTests
{
    [Fact]
    public void CopiedVectorsOwnTheirPointsAndDestroyingThemGivesTheStorageBack()
    {
        var run = (std.PointVector*)Memory.Block(24);
        *run = *Memory.Points(1, 2, 3, 4);
        *(std.PointVector*)((int)run + 12) = *Memory.Points(5, 6);
        var copy = (std.PointVector*)Memory.Block(24);

        // The end is exclusive: two 12-byte vectors span 24 bytes, so end should be copy + 24.
        var end = Module1._Uninitialized_copy(run, (std.PointVector*)((int)run + 24), copy, null);

        Assert.Equal((int)copy + 24, (int)end);
        for (int v = 0; v < 2; v++) {
            var source = (int*)((int)run + 12 * v);
            var copied = (int*)((int)copy + 12 * v);
            // Different first words show the copy got new storage rather than the source's.
            Assert.NotEqual(source[0], copied[0]);
            Assert.Equal(source[1] - source[0], copied[1] - copied[0]);
            // The copy's storage is exactly full, so its end of elements equals its end of
            // storage.
            Assert.Equal(copied[1], copied[2]);
            Assert.Equal(new System.Span<int>((int*)source[0], (source[1] - source[0]) / 4).ToArray(),
                new System.Span<int>((int*)copied[0], (copied[1] - copied[0]) / 4).ToArray());
        }

        // Saved before destruction, because destruction zeroes the word that holds it.
        var storage = *(int*)copy;
        Module1._Destroy_range(copy, (std.PointVector*)((int)copy + 24), null, default);

        // Destroying the copy must unmap its storage, clear all six words of the run and leave the
        // source's storage mapped.
        Assert.False(Memory.Mapped((void*)storage));
        Assert.Equal(new int[6], new System.Span<int>(copy, 6).ToArray());
        Assert.True(Memory.Mapped((void*)*(int*)run));
    }

    [Fact]
    public void OpaqueElementsAreCopiedWhole()
    {
        var answers = Memory.Block(2 * 88);
        var partitions = Memory.Block(104);
        for (int i = 0; i < 2 * 88; i++) {
            // The two elements span 176 bytes, so (byte)i never wraps, and every byte has a
            // distinct value.
            answers[i] = (byte)i;
        }
        for (int i = 0; i < 104; i++) {
            partitions[i] = (byte)(i + 7);
        }
        var answerCopy = Memory.Block(2 * 88);
        var partitionCopy = Memory.Block(104);

        // The returned end is the destination plus the whole byte count: 2·88 bytes for Answer_
        // and 104 bytes for PartitionData.
        Assert.Equal((int)answerCopy + 176, (int)Module1._Uninitialized_copy((Answer_*)answers, (Answer_*)(answers + 176), (Answer_*)answerCopy, null));
        Assert.Equal((int)partitionCopy + 104, (int)Module1._Uninitialized_copy((PartitionData*)partitions, (PartitionData*)(partitions + 104), (PartitionData*)partitionCopy, null));
        Assert.Equal(new System.Span<byte>(answers, 176).ToArray(), new System.Span<byte>(answerCopy, 176).ToArray());
        Assert.Equal(new System.Span<byte>(partitions, 104).ToArray(), new System.Span<byte>(partitionCopy, 104).ToArray());
    }

    [Fact]
    public void AnEmptyRangeBuildsAndFreesNothing()
    {
        var vector = Memory.Points(1, 2);
        var dest = Memory.Block(12);

        // With _First equal to _Last nothing is built, so the result is dest itself.
        Assert.Equal((int)dest, (int)Module1._Uninitialized_copy(vector, vector, (std.PointVector*)dest, null));
        Module1._Destroy_range(vector, vector, null, default);
        Module1._Destroy_range((cv.Mat*)dest, (cv.Mat*)dest, null, default);

        // All twelve bytes still hold their 0xAB fill, so neither an empty copy nor an empty
        // destroy wrote to dest.
        Assert.All(new System.Span<byte>(dest, 12).ToArray(), b => Assert.Equal(0xAB, b));
        Assert.True(Memory.Mapped((void*)*(int*)vector));
    }

    // A Mat of 2x2 ints over its own data buffer, whose refcount is set to references.
    private static void SetUpMat(int* mat, int references, bool separateStep)
    {
        var data = (int*)Module1.@new(16);
        var refcount = (int*)Module1.@new(4);
        *refcount = references;
        mat[1] = 2;
        mat[2] = mat[3] = 2;
        // Word 4 is data (offset 16) and word 6 is datastart (offset 24). Both point at the
        // 16-byte buffer, so release frees the same block it started with.
        mat[4] = mat[6] = (int)data;
        mat[5] = (int)refcount;
        // Two by two ints fill 16 bytes, so dataend and datalimit both sit four ints past data.
        mat[7] = mat[8] = (int)(data + 4);
        mat[9] = 0;
        // The size pointer at offset 40 points at word 2, so release's last store zeroes that
        // word.
        mat[10] = (int)(mat + 2);
        // The step pointer either uses the Mat's own words 12 and 13 or an 8-byte block of its
        // own. Only the separate block has anything to free.
        mat[11] = separateStep ? (int)Module1.@new(8) : (int)(mat + 12);
    }

    [Fact]
    public void DestroyingMatsReleasesTheirDataAndStepBuffers()
    {
        var mats = (int*)Memory.Block(2 * 56);
        var shared = mats;
        var sole = mats + 14;
        SetUpMat(shared, 2, separateStep: false);
        // A refcount of 2 means one release leaves the buffer alive. A refcount of 1 drops to 0
        // and frees it.
        SetUpMat(sole, 1, separateStep: true);
        var sharedData = shared[6];
        var sharedCount = (int*)shared[5];
        var soleData = sole[6];
        var soleStep = sole[11];

        Module1._Destroy_range((cv.Mat*)mats, (cv.Mat*)(mats + 28), null, default);

        // The shared Mat's count falls from 2 to 1 and its data stays mapped. The sole Mat's data
        // and its separate step block must both be gone.
        Assert.Equal(1, *sharedCount);
        Assert.True(Memory.Mapped((void*)sharedData));
        Assert.False(Memory.Mapped((void*)soleData));
        Assert.False(Memory.Mapped((void*)soleStep));
        foreach (var mat in new[] { (nint)shared, (nint)sole }) {
            var words = (int*)mat;
            // Words 2 and 4 to 8 are the ones release zeroes: rows through the size pointer, then
            // data, refcount, datastart, dataend and datalimit.
            Assert.Equal(new int[] { 0, 0, 0, 0, 0, 0 }, new[] { words[2], words[4], words[5], words[6], words[7], words[8] });
        }
    }
}
