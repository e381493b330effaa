/*
 * Tests the small value types. It checks that their constructors zero, fill or copy entries, that
 * matrix entries are addressed row-major, and checks the determinant and the matrix-vector
 * product. Every result is read back as raw floats, doubles or ints. Each place starts as 0xAB
 * bytes, so a zero or a copy only passes if it was actually written.
 */
using Xunit;

public unsafe class ValueTests
{
    /// <summary>
    /// Reads count floats at p into an array, so results can be compared by value.
    /// </summary>
    private static float[] Floats(void* p, int count) => new System.Span<float>(p, count).ToArray();

    private static cv.Matx33f* Matrix(params float[] entries)
    {
        var vals = (float*)Memory.Block(36);
        new System.Span<float>(entries).CopyTo(new System.Span<float>(vals, 9));
        // The constructor copies the nine floats from vals into its own place and returns that
        // place.
        return Module1.Matx33f((cv.Matx33f*)Memory.Block(36), vals);
    }

    [Fact]
    public void SmallValuesAreZeroedOrSetFromTheirArguments()
    {
        Assert.Equal(new double[4], new System.Span<double>(Module1.Scalar((cv.Scalar*)Memory.Block(32)), 4).ToArray());
        Assert.Equal(new double[4], new System.Span<double>(Module1.Vec4d((cv.Vec4d*)Memory.Block(32)), 4).ToArray());
        Assert.Equal(new float[4], Floats(Module1.Vec4f((cv.Vec4f*)Memory.Block(16)), 4));
        Assert.Equal(new float[9], Floats(Module1.Matx33f((cv.Matx33f*)Memory.Block(36)), 9));
        // bqn must zero all nine entries, the same as the one-argument Matx33f constructor.
        Assert.Equal(new float[9], Floats(Module1.bqn((cv.Matx33f*)Memory.Block(36)), 9));
        Assert.Equal(new[] { 1.5F, -2F }, Floats(Module1.Vec2f((cv.Vec2f*)Memory.Block(8), 1.5F, -2F), 2));
        Assert.Equal(new[] { 1F, 2F, 3F }, Floats(Module1.Vec3f((cv.Vec3f*)Memory.Block(12), 1F, 2F, 3F), 3));
        Assert.Equal(new[] { 4F, 5F, 6F }, Floats(Module1.Point3f((cv.Point3f*)Memory.Block(12), 4F, 5F, 6F), 3));
        Assert.Equal(new[] { 7F, 8F, 9F, 10F, 11F, 12F, 13F, 14F, 15F }, Floats(Matrix(7F, 8F, 9F, 10F, 11F, 12F, 13F, 14F, 15F), 9));
        Assert.Equal(System.Linq.Enumerable.Repeat(0.25F, 9), Floats(Module1.all((cv.Matx33f*)Memory.Block(36), 0.25F), 9));

        var source = (float*)Memory.Block(16);
        for (int i = 0; i < 4; i++) {
            source[i] = i + 0.5F;
        }
        // From a pointer, Vec2f takes only the first two of the four floats.
        Assert.Equal(new[] { 0.5F, 1.5F }, Floats(Module1.Vec2f((cv.Vec2f*)Memory.Block(8), source), 2));
        Assert.Equal(Floats(source, 4), Floats(Module1.blr((cv.jw*)Memory.Block(16), (cv.jw*)source), 4));
        var ints = (int*)Memory.Block(16);
        for (int i = 0; i < 4; i++) {
            ints[i] = i - 2;
        }
        Assert.Equal(new[] { -2, -1, 0, 1 }, new System.Span<int>(Module1.Vec4i((cv.Vec4i*)Memory.Block(16), ints), 4).ToArray());
    }

    [Fact]
    public void EntryAddressesAreRowMajor()
    {
        var m = Matrix(0F, 1F, 2F, 3F, 4F, 5F, 6F, 7F, 8F);

        // Row-major indexing puts entry (1, 2) at index 1·3 + 2 = 5 and entry (2, 1) at index 2·3
        // + 1 = 7. With entries 0 to 8, each value equals its index.
        Assert.Equal(5F, *Module1.bqo(m, 1, 2));
        Assert.Equal(7F, *Module1.ckm(m, 2, 1));
    }

    [Fact]
    public void DeterminantExpandsAlongTheFirstRow()
    {
        // Along the first row: 1·(0 - 24) - 2·(0 - 20) + 3·(0 - 5) = -24 + 40 - 15 = 1.
        Assert.Equal(1.0, Module1.bty(null, Matrix(1F, 2F, 3F, 0F, 1F, 4F, 5F, 6F, 0F)));
    }

    [Fact]
    public void MatrixTimesVectorMayOverwriteItsInput()
    {
        var a = Matrix(1F, 2F, 3F, 4F, 5F, 6F, 7F, 8F, 10F);
        var b = Module1.Vec3f((cv.Vec3f*)Memory.Block(12), 1F, 2F, 3F);

        var d = Module1.Vec3f((cv.Vec3f*)Memory.Block(12), a, b, default);
        // Here the result place is b itself. The product must still be computed from b's values
        // before b is overwritten.
        var inPlace = Module1.Vec3f(b, a, b, default);

        // The rows give 1 + 4 + 9 = 14, 4 + 10 + 18 = 32 and 7 + 16 + 30 = 53.
        Assert.Equal(new[] { 14F, 32F, 53F }, Floats(d, 3));
        Assert.Equal((int)b, (int)inPlace);
        Assert.Equal(new[] { 14F, 32F, 53F }, Floats(b, 3));
    }
}
