// Stand-in for the C runtime's heap (operator new and delete) and for OpenCV's fastFree, which the
// rest of the 32-bit program links in. Module1 keeps addresses in int, so every block is mapped
// below 2 GB: libc's mmap at a low address hint, moving on past any place that is taken. The
// block's length stands in the 8 bytes in front of it.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    private const int PROT_READ_WRITE = 0x3;
    private const int MAP_PRIVATE_ANONYMOUS_FIXED_NOREPLACE = 0x02 | 0x20 | 0x100000;
    private const long LowStart = 0x10000000;
    private const long LowEnd = 0x80000000;
    // Where the next block is tried. A race between threads only makes one of them move on, as
    // the kernel never maps over a place that is taken.
    private static long nextHint = LowStart;

    [DllImport("libc")]
    private static extern unsafe void* mmap(void* addr, nuint length, int prot, int flags, int fd, nint offset);
    [DllImport("libc")]
    private static extern unsafe int munmap(void* addr, nuint length);

    internal static unsafe void* @new(uint size)
    {
        long page = Environment.SystemPageSize;
        long length = (size + 8 + page - 1) / page * page;
        // From where the last block ended, then from the bottom, where freed blocks leave room.
        long* block = MapBelow2GB(nextHint, length);
        if (block == null) {
            block = MapBelow2GB(LowStart, length);
        }
        if (block == null) {
            throw new OutOfMemoryException("no room below 2 GB for " + size + " bytes");
        }
        nextHint = (long)block + length;
        *block = length;
        return block + 1;
    }
    private static unsafe long* MapBelow2GB(long from, long length)
    {
        for (long hint = from; hint + length <= LowEnd; hint += length) {
            void* block = mmap((void*)hint, (nuint)length, PROT_READ_WRITE, MAP_PRIVATE_ANONYMOUS_FIXED_NOREPLACE, -1, 0);
            if (block == (void*)hint) {
                return (long*)block;
            }
            // A kernel that doesn't know MAP_FIXED_NOREPLACE takes the hint as a hint only.
            if (block != (void*)-1) {
                munmap(block, (nuint)length);
            }
        }
        return null;
    }
    internal static unsafe void delete(void* ptr)
    {
        if (ptr != null) {
            long* block = (long*)ptr - 1;
            munmap(block, (nuint)(*block));
        }
    }
    // OpenCV's fastFree. The library's own frees only blocks of its own allocator, which lie above
    // 2 GB here; the blocks that Module1 sees come from this heap.
    internal static unsafe void fastFree(void* ptr)
    {
        delete(ptr);
    }
}
