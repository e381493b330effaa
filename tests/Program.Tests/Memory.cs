using System.Runtime.InteropServices;

// Memory for the tests, from the program's heap so that every address fits in an int.
internal static unsafe class Memory
{
    // A block of the given size, every byte 0xAB, so that a member that leaves bytes alone shows.
    internal static byte* Block(int bytes)
    {
        var block = (byte*)Module1.@new((uint)bytes);
        new System.Span<byte>(block, bytes).Fill(0xAB);
        return block;
    }
    // A vector of cv.Point holding the given points, in storage of its own.
    internal static std.PointVector* Points(params int[] coordinates)
    {
        var vector = (int*)Block(12);
        var storage = (int*)Module1.@new((uint)(4 * coordinates.Length));
        for (int i = 0; i < coordinates.Length; i++) {
            storage[i] = coordinates[i];
        }
        vector[0] = (int)storage;
        vector[1] = vector[2] = (int)(storage + coordinates.Length);
        return (std.PointVector*)vector;
    }
    [DllImport("libc")]
    private static extern int msync(void* addr, nuint length, int flags);
    // Whether the page that holds p is still mapped, i.e. its block has not been given back.
    internal static bool Mapped(void* p)
    {
        return msync((void*)((nint)p & ~(nint)(System.Environment.SystemPageSize - 1)), 1, 1) == 0;
    }
}
