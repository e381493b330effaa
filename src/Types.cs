/*
 * Declares the field-less structs that Module1's pointer signatures name, with each size fixed by
 * StructLayout. Module1 steps through arrays by hard-coded strides, and callers ask @new for whole
 * blocks, so each Size here must match those numbers. Struct assignment also copies exactly Size
 * bytes. For example, the tests' `*run = *Memory.Points(...)` copies one 12-byte vector header and
 * shares its storage.
 */
using System.Runtime.InteropServices;

// The types that Module1 handles, each an opaque block of its native 32-bit size.
// Module1 reaches their contents only through byte offsets.

[StructLayout(LayoutKind.Sequential, Size = 88)]
internal struct Answer_ { }
/// <summary>
/// This 104 and Answer_'s 88 are the strides the _Uninit_copy overloads step by and the byte counts
/// they memmove. A change here must be matched there.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 104)]
internal struct PartitionData { }

namespace cv
{
    /// <summary>
    /// Fourteen words. release reads data at 16, refcount at 20 and the size pointer at 40, and the
    /// tests' SetUpMat fills one as fourteen ints.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    internal struct Mat { }
    [StructLayout(LayoutKind.Sequential, Size = 36)]
    internal struct Matx33f { }
    /// <summary>
    /// Three floats, the same as Point3f.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct Vec3f { }
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct Point3f { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Vec2f { }
    /// <summary>
    /// Two ints. A PointVector's byte span is a multiple of these 8 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Point { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ju { }
    /// <summary>
    /// Two floats, so it matches Point in size. That lets Point2fVector reuse PointVector's code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Point2f { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Vec4f { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct jw { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct qk { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Vec4i { }
    /// <summary>
    /// Four doubles, which is how the tests read a zeroed one. Vec4d has the same 32-byte layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Scalar { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Vec4d { }
    /// <summary>
    /// Size 1 matches an empty C++ class. These marker types hold no data, so callers pass null or
    /// default for them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Matx_DetOp { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Matx_MatMulOp { }
}

namespace std
{
    // Vectors: first element at 0, end of the elements at 4, end of the storage at 8.
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct PointVector { }
    /// <summary>
    /// Same three words as PointVector. Module1's Point2fVector members cast to PointVector and run
    /// its code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct Point2fVector { }

    // Iterators: one pointer word.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ay { }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct bg { }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct bt { }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ir { }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct pu { }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct px { }
    /// <summary>
    /// Its one word is an element address. The tests expect begin and end to copy a vector's first
    /// and second words into it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct PointVectorIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct Point2fVectorIterator { }

    // Allocators and iterator-category tags: empty. An element type's WrapAlloc is made from its
    // Allocator and is the one that the range helpers take.
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct gk { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct gm { }
    /// <summary>
    /// The allocator types carry no state, so the tests and the example pass null wherever a range
    /// helper takes one.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct IntAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct IntWrapAlloc { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct FloatAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct FloatWrapAlloc { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct MatWrapAlloc { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct qu { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct qw { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct AnswerWrapAlloc { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PointAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PointWrapAlloc { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PointVectorAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PointVectorWrapAlloc { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ro { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct rq { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct rt { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct rv { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Point2fVectorAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Point2fVectorWrapAlloc { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Point2fAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Point2fWrapAlloc { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PartitionDataWrapAlloc { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Container_base0 { }
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Scalar_ptr_iterator_tag { }
    /// <summary>
    /// The _Uninit_copy overloads that build element by element take this tag last. It is empty, so
    /// it is passed by value as default.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Nonscalar_ptr_iterator_tag { }
}
