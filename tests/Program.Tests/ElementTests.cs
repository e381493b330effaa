/*
 * Tests Module1's per-element helpers. These are the construct helpers that copy a value into a
 * place, the vector copy constructors, the memmove-style run copies and the vector iterators. Each
 * test fills Memory blocks with known values and reads the words back, so every expectation is
 * stated in raw bytes and addresses.
 */
using Xunit;

public unsafe class ElementTests
{
    [Fact]
    public void ConstructHelpersCopyIntoThePlaceAndWriteNothingForNull()
    {
        var val = (int*)Memory.Block(16);
        for (int i = 0; i < 4; i++) {
            val[i] = 10 + i;
        }
        var place = (int*)Memory.Block(16);

        // Copies the first int of val into place. A later line widens this to the full 16 bytes.
        Module1.bqx(null, place, val);
        Assert.Equal(10, place[0]);
        Module1.bru(null, (cv.qk*)place, (cv.qk*)val);
        Assert.Equal(new[] { 10, 11, 12, 13 }, new System.Span<int>(place, 4).ToArray());

        // With a null place these helpers must return without writing. val is checked afterwards
        // to show its four ints stayed as they were.
        Module1.bqx(null, null, val);
        Module1.brg(null, null, (cv.jw*)val);
        Module1.brq(null, null, (std.PointVector*)val);
        Assert.Equal(new[] { 10, 11, 12, 13 }, new System.Span<int>(val, 4).ToArray());
    }

    [Fact]
    public void AVectorIsBuiltAsItsOwnCopy()
    {
        var source = (int*)Memory.Points(0, 1, 4, 9);
        var points = source[0];
        var place = (int*)Memory.Block(12);

        Module1.brq(null, (std.PointVector*)place, (std.PointVector*)source);

        Assert.NotEqual(points, place[0]);
        // Two points take 16 bytes, so the new end of elements is 16 past the new first word, and
        // the storage is exactly full.
        Assert.Equal(place[0] + 16, place[1]);
        Assert.Equal(place[1], place[2]);
        Assert.Equal(new[] { 0, 1, 4, 9 }, new System.Span<int>((int*)place[0], 4).ToArray());

        // Setting the end word equal to the first word makes the source empty. Copying an empty
        // vector allocates nothing and leaves all three words zero.
        source[1] = source[0];
        Module1.bsf(null, (std.Point2fVector*)place, (std.Point2fVector*)source);
        Assert.Equal(new int[3], new System.Span<int>(place, 3).ToArray());
    }

    [Fact]
    public void RunsAreCopiedAsMemmoveDoesInWholeElements()
    {
        var ints = (int*)Memory.Block(32);
        for (int i = 0; i < 8; i++) {
            ints[i] = i;
        }
        // 18 bytes are four whole ints; the destination overlaps the source's end.
        var end = Module1._Copy_impl(ints, (int*)((int)ints + 18), ints + 2, default);
        Assert.Equal((int)(ints + 6), (int)end);
        Assert.Equal(new[] { 0, 1, 0, 1, 2, 3, 6, 7 }, new System.Span<int>(ints, 8).ToArray());

        // This copies positions 2 to 5 back to 0 to 3, giving {0, 1, 2, 3, 2, 3, 6, 7}.
        end = Module1._Uninitialized_copy(ints + 2, ints + 6, ints, null);
        Assert.Equal((int)(ints + 4), (int)end);
        Assert.Equal(new[] { 0, 1, 2, 3, 2, 3, 6, 7 }, new System.Span<int>(ints, 8).ToArray());

        var floats = (float*)Memory.Block(16);
        for (int i = 0; i < 4; i++) {
            floats[i] = i + 0.5F;
        }
        // From floats + 1 to byte 15 there are 11 bytes, which holds two whole floats. So {1.5,
        // 2.5} lands at positions 0 and 1, and the end is floats + 2.
        var floatEnd = Module1._Uninitialized_copy(floats + 1, (float*)((int)floats + 15), floats, null);
        Assert.Equal((int)(floats + 2), (int)floatEnd);
        Assert.Equal(new[] { 1.5F, 2.5F, 2.5F, 3.5F }, new System.Span<float>(floats, 4).ToArray());
    }

    [Fact]
    public void IteratorsReadTheirPointerWord()
    {
        var points = (int*)Memory.Block(32);
        var vector = (int*)Memory.Block(12);
        vector[0] = (int)points;
        // The vector holds 3 points in storage for 4, so the end of elements and the end of
        // storage differ.
        vector[1] = (int)(points + 6);
        vector[2] = (int)(points + 8);
        var begin = (int*)Memory.Block(4);
        var end = (int*)Memory.Block(4);

        Module1.begin((std.PointVector*)vector, (std.PointVectorIterator*)begin);
        Module1.end((std.Point2fVector*)vector, (std.Point2fVectorIterator*)end);
        Assert.Equal((int)points, *begin);
        Assert.Equal((int)(points + 6), *end);
        // The ends are 24 bytes apart, six 4-byte words. The test expects 6 one way and -6 the
        // other.
        Assert.Equal(6, Module1.btw((std.ay*)end, (std.ir*)begin));
        Assert.Equal(-6, Module1.bua((std.px*)begin, (std.px*)end));

        // Sets end's word to points, so the two iterators compare equal after this.
        Module1.PointVectorIterator((std.PointVectorIterator*)end, (cv.Point*)points, null);
        Assert.True(Module1.bqb((std.bt*)begin, (std.bt*)end));
        Assert.Equal((int)points, (int)Module1.bqc((std.bg*)end));
        Assert.True(Module1.bqv(null, null));
    }
}
