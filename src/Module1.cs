/*
 * Low-level helpers that work on raw addresses for small fixed-size vector and matrix types and
 * for contiguous element ranges. The vector and matrix helpers zero, fill or copy those types, and
 * for a 3x3 float matrix they index elements, take the determinant and multiply by a 3-vector. The
 * range helpers construct, copy and destroy elements over [first, last) pairs. Each field is
 * reached by casting the pointer to int and adding a byte offset, so element sizes such as 88
 * bytes for Answer_, 104 for PartitionData and 56 for cv.Mat are built into the stride arithmetic.
 * The tag types that the _Ptr_cat overloads return match the last parameter of _Copy_impl and of
 * the _Destroy_range overloads.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

internal partial class Module1
{
    /// <summary>
    /// Compares the int words at offset 0 of self and _Right and returns true only when they are
    /// equal; no other bytes of either object are read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bqb(std.bt* self, std.bt* _Right)
    {
        return *(int*)(self) == *(int*)(_Right);
    }
    /// <summary>
    /// Reads the int word at offset 0 of self and returns it reinterpreted as an sbyte pointer;
    /// nothing is dereferenced beyond that word.
    /// </summary>
    internal static unsafe sbyte* bqc(std.bg* self)
    {
        return (sbyte*)(*(int*)(self));
    }
    /// <summary>
    /// Same read as bqc, applied to a std.bt: the word at offset 0 is returned as an sbyte pointer.
    /// </summary>
    internal static unsafe sbyte* bqe(std.bt* self)
    {
        return (sbyte*)(*(int*)(self));
    }
    /// <summary>
    /// Returns arg unchanged.
    /// </summary>
    internal static unsafe int* bqf(int* arg)
    {
        return arg;
    }
    /// <summary>
    /// Returns v unchanged.
    /// </summary>
    internal static float bqi(float v)
    {
        return v;
    }
    /// <summary>
    /// Zeroes four consecutive doubles (bytes 0 to 31) of self and returns self so the call can be
    /// chained.
    /// </summary>
    internal static unsafe cv.Scalar* Scalar(cv.Scalar* self)
    {
        *(double*)(self) = 0.0;
        *(double*)((int)self+8) = 0.0;
        *(double*)((int)self+16) = 0.0;
        *(double*)((int)self+24) = 0.0;
        return self;
    }
    /// <summary>
    /// Returns v unchanged.
    /// </summary>
    internal static double bqj(double v)
    {
        return v;
    }
    /// <summary>
    /// Copies the first two floats of vals into offsets 0 and 4 of self; vals must point at no
    /// fewer than two readable floats.
    /// </summary>
    internal static unsafe cv.Vec2f* Vec2f(cv.Vec2f* self, float* vals)
    {
        *(float*)(self) = *(float*)(vals);
        *(float*)((int)self+4) = *(float*)((int)vals+4);
        return self;
    }
    /// <summary>
    /// Stores v0 at offset 0 and v1 at offset 4, then returns self.
    /// </summary>
    internal static unsafe cv.Vec2f* Vec2f(cv.Vec2f* self, float v0, float v1)
    {
        *(float*)(self) = v0;
        *(float*)((int)self+4) = v1;
        return self;
    }
    /// <summary>
    /// Zeroes four floats (bytes 0 to 15) of self and returns self.
    /// </summary>
    internal static unsafe cv.Vec4f* Vec4f(cv.Vec4f* self)
    {
        *(float*)(self) = 0F;
        *(float*)((int)self+4) = 0F;
        *(float*)((int)self+8) = 0F;
        *(float*)((int)self+12) = 0F;
        return self;
    }
    /// <summary>
    /// Stores v0, v1 and v2 at offsets 0, 4 and 8 and returns self.
    /// </summary>
    internal static unsafe cv.Vec3f* Vec3f(cv.Vec3f* self, float v0, float v1, float v2)
    {
        *(float*)(self) = v0;
        *(float*)((int)self+4) = v1;
        *(float*)((int)self+8) = v2;
        return self;
    }
    /// <summary>
    /// Copies nine floats from vals into self at the same offsets 0 to 32; with the row-major
    /// indexing of bqo, vals[3*i+j] becomes element (i, j). vals must hold at least nine floats.
    /// </summary>
    internal static unsafe cv.Matx33f* Matx33f(cv.Matx33f* self, float* vals)
    {
        *(float*)(self) = *(float*)(vals);
        *(float*)((int)self+4) = *(float*)((int)vals+4);
        *(float*)((int)self+8) = *(float*)((int)vals+8);
        *(float*)((int)self+12) = *(float*)((int)vals+12);
        *(float*)((int)self+16) = *(float*)((int)vals+16);
        *(float*)((int)self+20) = *(float*)((int)vals+20);
        *(float*)((int)self+24) = *(float*)((int)vals+24);
        *(float*)((int)self+28) = *(float*)((int)vals+28);
        *(float*)((int)self+32) = *(float*)((int)vals+32);
        return self;
    }
    /// <summary>
    /// Zeroes all nine floats of the matrix (bytes 0 to 35) and returns self.
    /// </summary>
    internal static unsafe cv.Matx33f* Matx33f(cv.Matx33f* self)
    {
        *(float*)(self) = 0F;
        *(float*)((int)self+4) = 0F;
        *(float*)((int)self+8) = 0F;
        *(float*)((int)self+12) = 0F;
        *(float*)((int)self+16) = 0F;
        *(float*)((int)self+20) = 0F;
        *(float*)((int)self+24) = 0F;
        *(float*)((int)self+28) = 0F;
        *(float*)((int)self+32) = 0F;
        return self;
    }
    /// <summary>
    /// Performs the same nine zero writes as the parameterless Matx33f overload and returns self.
    /// </summary>
    internal static unsafe cv.Matx33f* bqn(cv.Matx33f* self)
    {
        *(float*)(self) = 0F;
        *(float*)((int)self+4) = 0F;
        *(float*)((int)self+8) = 0F;
        *(float*)((int)self+12) = 0F;
        *(float*)((int)self+16) = 0F;
        *(float*)((int)self+20) = 0F;
        *(float*)((int)self+24) = 0F;
        *(float*)((int)self+28) = 0F;
        *(float*)((int)self+32) = 0F;
        return self;
    }
    /// <summary>
    /// Returns the address of element (i, j) as self plus 4*(i*3+j) bytes; for (1, 2) the offset is
    /// 4*5 = 20, the cell bty reads as m12. i and j are not range-checked, so callers must keep
    /// both in 0..2.
    /// </summary>
    internal static unsafe float* bqo(cv.Matx33f* self, int i, int j)
    {
        return (float*)(4 * (i * 3 + j) + (int)self);
    }
    /// <summary>
    /// Same address computation as bqo.
    /// </summary>
    internal static unsafe float* ckm(cv.Matx33f* self, int i, int j)
    {
        return (float*)(4 * (i * 3 + j) + (int)self);
    }
    /// <summary>
    /// Copies four ints from vals into offsets 0, 4, 8 and 12 of self; vals must hold at least four
    /// ints.
    /// </summary>
    internal static unsafe cv.Vec4i* Vec4i(cv.Vec4i* self, int* vals)
    {
        *(int*)(self) = *(int*)(vals);
        *(int*)((int)self+4) = *(int*)((int)vals+4);
        *(int*)((int)self+8) = *(int*)((int)vals+8);
        *(int*)((int)self+12) = *(int*)((int)vals+12);
        return self;
    }
    /// <summary>
    /// Stores _x, _y and _z at offsets 0, 4 and 8 and returns self.
    /// </summary>
    internal static unsafe cv.Point3f* Point3f(cv.Point3f* self, float _x, float _y, float _z)
    {
        *(float*)(self) = _x;
        *(float*)((int)self+4) = _y;
        *(float*)((int)self+8) = _z;
        return self;
    }
    /// <summary>
    /// Returns true for any pair of arguments; neither pointer is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bqv(std.gm* _Left, std.gm* _Right)
    {
        return true;
    }
    /// <summary>
    /// Copies *val into *ptr when ptr is non-null. A null ptr writes nothing but still counts as
    /// constructed. If the copy throws, the finally block calls delete(ptr, ptr) and the
    /// exception continues.
    /// </summary>
    internal static unsafe void bqx(std.IntAllocator* allocator, int* ptr, int* val)
    {
        var constructed = false;
        try
        {
            if (ptr != null) {
                *ptr = *val;
            }
            // Set only after the copy step finishes, so the finally block can tell a finished
            // construction from one interrupted by an exception.
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete(ptr, ptr);
            }
        }
        
    }
    internal static unsafe int* bqy(int* arg)
    {
        return arg;
    }
    /// <summary>
    /// Behaves exactly like bqx: copies *val into a non-null ptr, and calls delete(ptr, ptr) in the
    /// finally block only if the copy did not complete.
    /// </summary>
    internal static unsafe void bqz(std.IntAllocator* allocator, int* ptr, int* val)
    {
        var constructed = false;
        try
        {
            if (ptr != null) {
                *ptr = *val;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete(ptr, ptr);
            }
        }
        
    }
    /// <summary>
    /// Returns arg unchanged.
    /// </summary>
    internal static unsafe int* bra(int* arg)
    {
        return arg;
    }
    /// <summary>
    /// Copies *val into *ptr when ptr is non-null; unlike bqx there is no try/finally, so no delete
    /// call is reached from here on any path.
    /// </summary>
    internal static unsafe void brb(std.IntAllocator* allocator, int* ptr, int* val)
    {
        if (ptr != null) {
            *ptr = *val;
        }
        
    }
    /// <summary>
    /// Performs no work for either argument.
    /// </summary>
    internal static unsafe void destroy(std.IntAllocator* allocator, int* ptr)
    {
    }
    /// <summary>
    /// Returns the scalar tag for int ranges, the tag type accepted by _Copy_impl and by the int
    /// overload of _Destroy_range.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag _Ptr_cat(int* first, int* last)
    {
        return default;
    }
    /// <summary>
    /// Copies the ints in [_First, _Last) to _Dest as one block and returns the address just past
    /// the last int written. Example: _First = 100, _Last = 112 gives 12 bytes (three ints), and
    /// the result is _Dest + 12. An empty range copies nothing and returns _Dest.
    /// </summary>
    internal static unsafe int* _Copy_impl(int* _First, int* _Last, int* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        // Shifting right then left by 2 rounds the byte span down to a multiple of 4, so a partial
        // trailing int is never copied; a span of 13 bytes becomes 12.
        uint byteCount = (uint)(((int)_Last - (int)_First) >> 2 << 2);
        // memmove is used because it tolerates overlapping source and destination ranges.
        memmove((void*)_Dest, (void*)_First, byteCount);
        return (int*)((int)_Dest + (int)byteCount);
    }
    /// <summary>
    /// Returns arg unchanged.
    /// </summary>
    internal static unsafe cv.jw* brf(cv.jw* arg)
    {
        return arg;
    }
    /// <summary>
    /// When ptr is non-null, copies the 16 bytes of *val into *ptr as four floats; the constructed
    /// flag and finally block follow the same rule as bqx.
    /// </summary>
    internal static unsafe void brg(std.qu* allocator, cv.jw* ptr, cv.jw* val)
    {
        var constructed = false;
        try
        {
            if (ptr != null) {
                *(float*)(ptr) = *(float*)(val);
                *(float*)((int)ptr+4) = *(float*)((int)val+4);
                *(float*)((int)ptr+8) = *(float*)((int)val+8);
                *(float*)((int)ptr+12) = *(float*)((int)val+12);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete(ptr, ptr);
            }
        }
        
    }
    /// <summary>
    /// Returns arg unchanged.
    /// </summary>
    internal static unsafe cv.jw* brh(cv.jw* arg)
    {
        return arg;
    }
    /// <summary>
    /// Same four-float copy and cleanup rule as brg.
    /// </summary>
    internal static unsafe void bri(std.qu* allocator, cv.jw* ptr, cv.jw* val)
    {
        var constructed = false;
        try
        {
            if (ptr != null) {
                *(float*)(ptr) = *(float*)(val);
                *(float*)((int)ptr+4) = *(float*)((int)val+4);
                *(float*)((int)ptr+8) = *(float*)((int)val+8);
                *(float*)((int)ptr+12) = *(float*)((int)val+12);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete(ptr, ptr);
            }
        }
        
    }
    /// <summary>
    /// Returns arg unchanged.
    /// </summary>
    internal static unsafe Answer_* brk(Answer_* arg)
    {
        return arg;
    }
    /// <summary>
    /// Returns arg unchanged.
    /// </summary>
    internal static unsafe Answer_* brm(Answer_* arg)
    {
        return arg;
    }
    /// <summary>
    /// Copies the two ints of *val into a non-null ptr; delete(ptr, ptr) runs only if the copy does
    /// not complete, as in bqx.
    /// </summary>
    internal static unsafe void construct(std.PointAllocator* allocator, cv.Point* ptr, cv.Point* val)
    {
        var constructed = false;
        try
        {
            if (ptr != null) {
                *(int*)(ptr) = *(int*)(val);
                *(int*)((int)ptr+4) = *(int*)((int)val+4);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete(ptr, ptr);
            }
        }
        
    }
    /// <summary>
    /// Returns arg unchanged.
    /// </summary>
    internal static unsafe std.PointVector* brp(std.PointVector* arg)
    {
        return arg;
    }
    /// <summary>
    /// PointVector's copy constructor fills ptr from val. If it throws, delete(ptr, ptr) runs
    /// before the exception continues.
    /// </summary>
    internal static unsafe void brq(std.PointVectorAllocator* allocator, std.PointVector* ptr, std.PointVector* val)
    {
        var constructed = false;
        try
        {
            if (ptr != null) {
                PointVector(ptr, val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete(ptr, ptr);
            }
        }
        
    }
    /// <summary>
    /// Returns arg unchanged.
    /// </summary>
    internal static unsafe std.PointVector* brr(std.PointVector* arg)
    {
        return arg;
    }
    /// <summary>
    /// Same copy-construct and cleanup rule as brq.
    /// </summary>
    internal static unsafe void brs(std.PointVectorAllocator* allocator, std.PointVector* ptr, std.PointVector* val)
    {
        var constructed = false;
        try
        {
            if (ptr != null) {
                PointVector(ptr, val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete(ptr, ptr);
            }
        }
        
    }
    /// <summary>
    /// Returns arg unchanged.
    /// </summary>
    internal static unsafe cv.qk* brt(cv.qk* arg)
    {
        return arg;
    }
    /// <summary>
    /// When ptr is non-null, copies the 16 bytes of *val into *ptr as four ints; delete(ptr, ptr)
    /// runs only if the copy does not complete.
    /// </summary>
    internal static unsafe void bru(std.ro* allocator, cv.qk* ptr, cv.qk* val)
    {
        var constructed = false;
        try
        {
            if (ptr != null) {
                *(int*)(ptr) = *(int*)(val);
                *(int*)((int)ptr+4) = *(int*)((int)val+4);
                *(int*)((int)ptr+8) = *(int*)((int)val+8);
                *(int*)((int)ptr+12) = *(int*)((int)val+12);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete(ptr, ptr);
            }
        }
        
    }
    /// <summary>
    /// Returns arg unchanged.
    /// </summary>
    internal static unsafe cv.qk* brv(cv.qk* arg)
    {
        return arg;
    }
    /// <summary>
    /// Same four-int copy and cleanup rule as bru.
    /// </summary>
    internal static unsafe void brw(std.ro* allocator, cv.qk* ptr, cv.qk* val)
    {
        var constructed = false;
        try
        {
            if (ptr != null) {
                *(int*)(ptr) = *(int*)(val);
                *(int*)((int)ptr+4) = *(int*)((int)val+4);
                *(int*)((int)ptr+8) = *(int*)((int)val+8);
                *(int*)((int)ptr+12) = *(int*)((int)val+12);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete(ptr, ptr);
            }
        }
        
    }
    /// <summary>
    /// Returns the non-scalar tag, which selects the cv.qk overloads of _Destroy_range.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag _Ptr_cat(cv.qk* first, cv.qk* last)
    {
        return default;
    }
    /// <summary>
    /// When ptr is non-null, copies the two floats of *val into *ptr; delete(ptr, ptr) runs only if
    /// the copy does not complete.
    /// </summary>
    internal static unsafe void bry(std.rt* allocator, cv.ju* ptr, cv.ju* val)
    {
        var constructed = false;
        try
        {
            if (ptr != null) {
                *(float*)(ptr) = *(float*)(val);
                *(float*)((int)ptr+4) = *(float*)((int)val+4);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete(ptr, ptr);
            }
        }
        
    }
    /// <summary>
    /// Returns arg unchanged.
    /// </summary>
    internal static unsafe cv.ju* brz(cv.ju* arg)
    {
        return arg;
    }
    /// <summary>
    /// Same two-float copy and cleanup rule as bry.
    /// </summary>
    internal static unsafe void bsa(std.rt* allocator, cv.ju* ptr, cv.ju* val)
    {
        var constructed = false;
        try
        {
            if (ptr != null) {
                *(float*)(ptr) = *(float*)(val);
                *(float*)((int)ptr+4) = *(float*)((int)val+4);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete(ptr, ptr);
            }
        }
        
    }
    /// <summary>
    /// Returns arg unchanged.
    /// </summary>
    internal static unsafe cv.ju* bsb(cv.ju* arg)
    {
        return arg;
    }
    /// <summary>
    /// Same two-float copy and cleanup rule as bry.
    /// </summary>
    internal static unsafe void bsc(std.rt* allocator, cv.ju* ptr, cv.ju* val)
    {
        var constructed = false;
        try
        {
            if (ptr != null) {
                *(float*)(ptr) = *(float*)(val);
                *(float*)((int)ptr+4) = *(float*)((int)val+4);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete(ptr, ptr);
            }
        }
        
    }
    /// <summary>
    /// Returns the non-scalar tag for cv.ju ranges.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag _Ptr_cat(cv.ju* first, cv.ju* last)
    {
        return default;
    }
    /// <summary>
    /// Returns arg unchanged.
    /// </summary>
    internal static unsafe std.Point2fVector* bse(std.Point2fVector* arg)
    {
        return arg;
    }
    /// <summary>
    /// Point2fVector's copy constructor fills ptr from val. If it throws, delete(ptr, ptr) runs
    /// before the exception continues.
    /// </summary>
    internal static unsafe void bsf(std.Point2fVectorAllocator* allocator, std.Point2fVector* ptr, std.Point2fVector* val)
    {
        var constructed = false;
        try
        {
            if (ptr != null) {
                Point2fVector(ptr, val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete(ptr, ptr);
            }
        }
        
    }
    /// <summary>
    /// Returns arg unchanged.
    /// </summary>
    internal static unsafe std.Point2fVector* bsg(std.Point2fVector* arg)
    {
        return arg;
    }
    /// <summary>
    /// Same copy-construct and cleanup rule as bsf.
    /// </summary>
    internal static unsafe void bsh(std.Point2fVectorAllocator* allocator, std.Point2fVector* ptr, std.Point2fVector* val)
    {
        var constructed = false;
        try
        {
            if (ptr != null) {
                Point2fVector(ptr, val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete(ptr, ptr);
            }
        }
        
    }
    /// <summary>
    /// Copies the two floats of *val into a non-null ptr; delete(ptr, ptr) runs only if the copy
    /// does not complete.
    /// </summary>
    internal static unsafe void construct(std.Point2fAllocator* allocator, cv.Point2f* ptr, cv.Point2f* val)
    {
        var constructed = false;
        try
        {
            if (ptr != null) {
                *(float*)(ptr) = *(float*)(val);
                *(float*)((int)ptr+4) = *(float*)((int)val+4);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete(ptr, ptr);
            }
        }
        
    }
    /// <summary>
    /// Returns arg unchanged.
    /// </summary>
    internal static unsafe PartitionData* bsj(PartitionData* arg)
    {
        return arg;
    }
    /// <summary>
    /// Returns arg unchanged.
    /// </summary>
    internal static unsafe PartitionData* bsl(PartitionData* arg)
    {
        return arg;
    }
    /// <summary>
    /// Returns arg unchanged.
    /// </summary>
    internal static unsafe float* bso(float* arg)
    {
        return arg;
    }
    /// <summary>
    /// Copies one float into a non-null ptr with the same completion flag and finally cleanup as
    /// bqx.
    /// </summary>
    internal static unsafe void bsp(std.FloatAllocator* allocator, float* ptr, float* val)
    {
        var constructed = false;
        try
        {
            if (ptr != null) {
                *ptr = *val;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete(ptr, ptr);
            }
        }
        
    }
    /// <summary>
    /// Returns arg unchanged.
    /// </summary>
    internal static unsafe float* bsq(float* arg)
    {
        return arg;
    }
    /// <summary>
    /// Copies *val into a non-null ptr with no try/finally, the float counterpart of brb.
    /// </summary>
    internal static unsafe void bsr(std.FloatAllocator* allocator, float* ptr, float* val)
    {
        if (ptr != null) {
            *ptr = *val;
        }
        
    }
    /// <summary>
    /// Returns true for any pair of arguments; neither pointer is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bss(std.gk* left, std.gk* right)
    {
        return true;
    }
    /// <summary>
    /// Performs no work on the int range.
    /// </summary>
    internal static unsafe void _Destroy_range(int* _First, int* _Last, std.IntWrapAlloc* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }
    /// <summary>
    /// Returns the non-scalar tag for cv.jw ranges.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag _Ptr_cat(cv.jw* first, cv.jw* last)
    {
        return default;
    }
    /// <summary>
    /// Performs no work on the cv.jw range.
    /// </summary>
    internal static unsafe void _Destroy_range(cv.jw* _First, cv.jw* _Last, std.qw* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }
    /// <summary>
    /// Returns the non-scalar tag for Answer_ ranges.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag _Ptr_cat(Answer_* first, Answer_* last)
    {
        return default;
    }
    /// <summary>
    /// Calls agp on each 88-byte element from _First up to, but not including, _Last. Example:
    /// three elements starting at 2000 give calls at 2000, 2088 and 2176, and the loop stops at
    /// 2264. An empty range makes no call.
    /// </summary>
    internal static unsafe void _Destroy_range(Answer_* _First, Answer_* _Last, std.AnswerWrapAlloc* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last) {
            do {
                agp(_First);
                // The loop ends only when the pointer equals _Last exactly, so _Last must lie a
                // whole number of 88-byte steps past _First.
                _First = (Answer_*)((int)_First+88);
            } while (_First != _Last);
        }
        
    }
    /// <summary>
    /// Returns the non-scalar tag for cv.Point ranges.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag _Ptr_cat(cv.Point* first, cv.Point* last)
    {
        return default;
    }
    /// <summary>
    /// Performs no work on the cv.Point range.
    /// </summary>
    internal static unsafe void _Destroy_range(cv.Point* _First, cv.Point* _Last, std.PointWrapAlloc* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }
    /// <summary>
    /// Returns the non-scalar tag for PointVector ranges.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag _Ptr_cat(std.PointVector* first, std.PointVector* last)
    {
        return default;
    }
    /// <summary>
    /// Runs bbc on each 12-byte element under the same range rule as
    /// Answer_'s _Destroy_range.
    /// </summary>
    internal static unsafe void _Destroy_range(std.PointVector* _First, std.PointVector* _Last, std.PointVectorWrapAlloc* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last) {
            do {
                bbc(_First);
                _First = (std.PointVector*)((int)_First+12);
            } while (_First != _Last);
        }
        
    }
    /// <summary>
    /// Performs no work on the cv.qk range.
    /// </summary>
    internal static unsafe void _Destroy_range(cv.qk* _First, cv.qk* _Last, std.rq* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }
    /// <summary>
    /// Performs no work on the cv.ju range.
    /// </summary>
    internal static unsafe void _Destroy_range(cv.ju* _First, cv.ju* _Last, std.rv* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }
    internal static unsafe int* _Uninitialized_copy(int* _First, int* _Last, int* _Dest, std.IntWrapAlloc* _Al)
    {
        // Same span rule as _Copy_impl. memmove returns _Dest, so the result is again just past the
        // last int written.
        uint byteCount = (uint)(((int)_Last - (int)_First) >> 2 << 2);
        return (int*)((int)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
    }
    /// <summary>
    /// Returns the non-scalar tag for cv.Mat ranges.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag _Ptr_cat(cv.Mat* first, cv.Mat* last)
    {
        return default;
    }
    /// <summary>
    /// Tears down each 56-byte cv.Mat in [_First, _Last), using a cursor kept 44 bytes into the
    /// current element. Example: two elements at 1000 with _Last = 1112 first visit _Cur = 1044
    /// (release on 1000), then _Cur = 1100 (release on 1056), and stop when _Cur reaches 1156.
    /// </summary>
    internal static unsafe void _Destroy_range(cv.Mat* _First, cv.Mat* _Last, std.MatWrapAlloc* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last) {
            // Starting the cursor at offset 44 lets both the release target and the checked word
            // be reached with fixed offsets from the cursor.
            cv.Mat* _Cur = (cv.Mat*)((int)_First+44);
            do {
                // release runs on the element start before that element's word at offset 44 is
                // examined.
                release((cv.Mat*)((int)_Cur-44));
                // The word at offset 44 goes to fastFree only when it differs from the address
                // of offset 48 in the same element. When it points there, nothing is passed to
                // fastFree.
                int buffer = *(int*)_Cur;
                if (buffer != (int)_Cur+4) {
                    fastFree((void*)buffer);
                }
                // The exit test compares the element start (_Cur - 44) with _Last, so _Last must
                // be a whole number of 56-byte steps past _First.
                _Cur = (cv.Mat*)((int)_Cur+56);
            } while ((int)_Cur-44 != (int)_Last);
        }
        
    }
    /// <summary>
    /// Forwards to _Uninit_copy with a zero and a default tag, and returns _Uninit_copy's result
    /// unchanged.
    /// </summary>
    internal static unsafe cv.jw* _Uninitialized_copy(cv.jw* _First, cv.jw* _Last, cv.jw* _Dest, std.qw* _Al)
    {
        return _Uninit_copy(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
    }
    /// <summary>
    /// Forwards to _Uninit_copy in the same way as the cv.jw overload.
    /// </summary>
    internal static unsafe Answer_* _Uninitialized_copy(Answer_* _First, Answer_* _Last, Answer_* _Dest, std.AnswerWrapAlloc* _Al)
    {
        return _Uninit_copy(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
    }
    /// <summary>
    /// Forwards to _Uninit_copy in the same way as the cv.jw overload.
    /// </summary>
    internal static unsafe cv.Point* _Uninitialized_copy(cv.Point* _First, cv.Point* _Last, cv.Point* _Dest, std.PointWrapAlloc* _Al)
    {
        return _Uninit_copy(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
    }
    /// <summary>
    /// Forwards to _Uninit_copy in the same way as the cv.jw overload.
    /// </summary>
    internal static unsafe std.PointVector* _Uninitialized_copy(std.PointVector* _First, std.PointVector* _Last, std.PointVector* _Dest, std.PointVectorWrapAlloc* _Al)
    {
        return _Uninit_copy(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
    }
    /// <summary>
    /// Forwards to _Uninit_copy in the same way as the cv.jw overload.
    /// </summary>
    internal static unsafe cv.qk* _Uninitialized_copy(cv.qk* _First, cv.qk* _Last, cv.qk* _Dest, std.rq* _Al)
    {
        return _Uninit_copy(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
    }
    /// <summary>
    /// Forwards to _Uninit_copy in the same way as the cv.jw overload.
    /// </summary>
    internal static unsafe cv.ju* _Uninitialized_copy(cv.ju* _First, cv.ju* _Last, cv.ju* _Dest, std.rv* _Al)
    {
        return _Uninit_copy(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
    }
    /// <summary>
    /// Returns the non-scalar tag for Point2fVector ranges.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag _Ptr_cat(std.Point2fVector* first, std.Point2fVector* last)
    {
        return default;
    }
    /// <summary>
    /// Runs bcv on each 12-byte element under the same range rule as
    /// Answer_'s _Destroy_range.
    /// </summary>
    internal static unsafe void _Destroy_range(std.Point2fVector* _First, std.Point2fVector* _Last, std.Point2fVectorWrapAlloc* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last) {
            do {
                bcv(_First);
                _First = (std.Point2fVector*)((int)_First+12);
            } while (_First != _Last);
        }
        
    }
    /// <summary>
    /// Forwards to _Uninit_copy in the same way as the cv.jw overload.
    /// </summary>
    internal static unsafe std.Point2fVector* _Uninitialized_copy(std.Point2fVector* _First, std.Point2fVector* _Last, std.Point2fVector* _Dest, std.Point2fVectorWrapAlloc* _Al)
    {
        return _Uninit_copy(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
    }
    /// <summary>
    /// Returns the non-scalar tag for cv.Point2f ranges.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag _Ptr_cat(cv.Point2f* first, cv.Point2f* last)
    {
        return default;
    }
    /// <summary>
    /// Performs no work on the cv.Point2f range.
    /// </summary>
    internal static unsafe void _Destroy_range(cv.Point2f* _First, cv.Point2f* _Last, std.Point2fWrapAlloc* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }
    /// <summary>
    /// Forwards to _Uninit_copy in the same way as the cv.jw overload.
    /// </summary>
    internal static unsafe cv.Point2f* _Uninitialized_copy(cv.Point2f* _First, cv.Point2f* _Last, cv.Point2f* _Dest, std.Point2fWrapAlloc* _Al)
    {
        return _Uninit_copy(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
    }
    /// <summary>
    /// Returns the non-scalar tag for PartitionData ranges.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag _Ptr_cat(PartitionData* first, PartitionData* last)
    {
        return default;
    }
    /// <summary>
    /// Runs avv on each 104-byte element under the same range rule as
    /// Answer_'s _Destroy_range.
    /// </summary>
    internal static unsafe void _Destroy_range(PartitionData* _First, PartitionData* _Last, std.PartitionDataWrapAlloc* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last) {
            do {
                avv(_First);
                _First = (PartitionData*)((int)_First+104);
            } while (_First != _Last);
        }
        
    }
    /// <summary>
    /// Forwards to _Uninit_copy in the same way as the cv.jw overload.
    /// </summary>
    internal static unsafe PartitionData* _Uninitialized_copy(PartitionData* _First, PartitionData* _Last, PartitionData* _Dest, std.PartitionDataWrapAlloc* _Al)
    {
        return _Uninit_copy(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
    }
    internal static unsafe float* _Uninitialized_copy(float* _First, float* _Last, float* _Dest, std.FloatWrapAlloc* _Al)
    {
        // Same span rule as _Copy_impl, applied to floats.
        uint byteCount = (uint)(((int)_Last - (int)_First) >> 2 << 2);
        return (float*)((int)memmove((void*)_Dest, (void*)_First, byteCount) + (int)byteCount);
    }
    /// <summary>
    /// Copies *_Val into a non-null ptr with no try/finally, as brb does.
    /// </summary>
    internal static unsafe void btn(std.IntAllocator* allocator, int* ptr, int* _Val)
    {
        if (ptr != null) {
            *ptr = *_Val;
        }
        
    }
    /// <summary>
    /// Same four-float copy and cleanup rule as brg.
    /// </summary>
    internal static unsafe void bto(std.qu* allocator, cv.jw* ptr, cv.jw* _Val)
    {
        var constructed = false;
        try
        {
            if (ptr != null) {
                *(float*)(ptr) = *(float*)(_Val);
                *(float*)((int)ptr+4) = *(float*)((int)_Val+4);
                *(float*)((int)ptr+8) = *(float*)((int)_Val+8);
                *(float*)((int)ptr+12) = *(float*)((int)_Val+12);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete(ptr, ptr);
            }
        }
        
    }
    /// <summary>
    /// Same copy-construct and cleanup rule as brq, with the source named _Val.
    /// </summary>
    internal static unsafe void btq(std.PointVectorAllocator* allocator, std.PointVector* ptr, std.PointVector* _Val)
    {
        var constructed = false;
        try
        {
            if (ptr != null) {
                PointVector(ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete(ptr, ptr);
            }
        }
        
    }
    /// <summary>
    /// Same four-int copy and cleanup rule as bru.
    /// </summary>
    internal static unsafe void btr(std.ro* allocator, cv.qk* ptr, cv.qk* _Val)
    {
        var constructed = false;
        try
        {
            if (ptr != null) {
                *(int*)(ptr) = *(int*)(_Val);
                *(int*)((int)ptr+4) = *(int*)((int)_Val+4);
                *(int*)((int)ptr+8) = *(int*)((int)_Val+8);
                *(int*)((int)ptr+12) = *(int*)((int)_Val+12);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete(ptr, ptr);
            }
        }
        
    }
    /// <summary>
    /// Same two-float copy and cleanup rule as bry.
    /// </summary>
    internal static unsafe void bts(std.rt* allocator, cv.ju* ptr, cv.ju* _Val)
    {
        var constructed = false;
        try
        {
            if (ptr != null) {
                *(float*)(ptr) = *(float*)(_Val);
                *(float*)((int)ptr+4) = *(float*)((int)_Val+4);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete(ptr, ptr);
            }
        }
        
    }
    /// <summary>
    /// Same copy-construct and cleanup rule as bsf.
    /// </summary>
    internal static unsafe void btt(std.Point2fVectorAllocator* allocator, std.Point2fVector* ptr, std.Point2fVector* _Val)
    {
        var constructed = false;
        try
        {
            if (ptr != null) {
                Point2fVector(ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete(ptr, ptr);
            }
        }
        
    }
    /// <summary>
    /// Copies *_Val into a non-null ptr with no try/finally, as bsr does.
    /// </summary>
    internal static unsafe void btv(std.FloatAllocator* allocator, float* ptr, float* _Val)
    {
        if (ptr != null) {
            *ptr = *_Val;
        }
        
    }
    /// <summary>
    /// Subtracts the int word at offset 0 of _Right from that of self and divides by 4, giving a
    /// count of 4-byte steps; words of 1020 and 1000 yield 5. The C# division truncates toward
    /// zero, so a negative span of -20 gives -5.
    /// </summary>
    internal static unsafe int btw(std.ay* self, std.ir* _Right)
    {
        return (*(int*)self - *(int*)_Right) / 4;
    }
    /// <summary>
    /// Same span-in-4-byte-steps computation as btw, for a std.pu and a std.px.
    /// </summary>
    internal static unsafe int btx(std.pu* self, std.px* _Right)
    {
        return (*(int*)self - *(int*)_Right) / 4;
    }
    /// <summary>
    /// Returns the determinant of the row-major 3x3 float matrix m, expanded along the first row,
    /// with every product taken in double. Example: diag(2, 3, 4) gives (3*4 - 0)*2 - 0 + 0 = 24.
    /// self is not read.
    /// </summary>
    internal static unsafe double bty(cv.Matx_DetOp* self, cv.Matx33f* m)
    {
        float m22 = *(float*)((int)m+32);
        float m21 = *(float*)((int)m+28);
        float m20 = *(float*)((int)m+24);
        float m12 = *(float*)((int)m+20);
        float m11 = *(float*)((int)m+16);
        float m10 = *(float*)((int)m+12);
        // Each bracket is the 2x2 minor of one first-row cell, multiplied by the element at offset
        // 0, 4 or 8 (m00, m01, m02); the middle term is subtracted, following the cofactor sign
        // pattern.
        return ((double)m11 * (double)m22 - (double)m12 * (double)m21) * *(float*)(m)
            - ((double)m10 * (double)m22 - (double)m20 * (double)m12) * *(float*)((int)m+4)
            + ((double)m10 * (double)m21 - (double)m20 * (double)m11) * *(float*)((int)m+8);
    }
    /// <summary>
    /// Same span-in-4-byte-steps computation as btw, for two std.ir objects.
    /// </summary>
    internal static unsafe int btz(std.ir* self, std.ir* _Right)
    {
        return (*(int*)self - *(int*)_Right) / 4;
    }
    /// <summary>
    /// Same span-in-4-byte-steps computation as btw, for two std.px objects.
    /// </summary>
    internal static unsafe int bua(std.px* self, std.px* _Right)
    {
        return (*(int*)self - *(int*)_Right) / 4;
    }
    /// <summary>
    /// Copies the word at offset 0 of self into result. end copies the word at offset 4 instead.
    /// </summary>
    internal static unsafe std.PointVectorIterator* begin(std.PointVector* self, std.PointVectorIterator* result)
    {
        *(int*)(result) = *(int*)(self);
        return result;
    }
    /// <summary>
    /// Stores the word at offset 4 of self into result and returns result.
    /// </summary>
    internal static unsafe std.PointVectorIterator* end(std.PointVector* self, std.PointVectorIterator* result)
    {
        *(int*)(result) = *(int*)((int)self+4);
        return result;
    }
    /// <summary>
    /// Returns result without writing to it or reading self.
    /// </summary>
    internal static unsafe std.PointWrapAlloc* select_on_container_copy_construction(std.PointWrapAlloc* self, std.PointWrapAlloc* result)
    {
        return result;
    }
    /// <summary>
    /// Copies the word at offset 0 of self into result. end copies the word at offset 4 instead.
    /// </summary>
    internal static unsafe std.Point2fVectorIterator* begin(std.Point2fVector* self, std.Point2fVectorIterator* result)
    {
        *(int*)(result) = *(int*)(self);
        return result;
    }
    /// <summary>
    /// Stores the word at offset 4 of self into result and returns result.
    /// </summary>
    internal static unsafe std.Point2fVectorIterator* end(std.Point2fVector* self, std.Point2fVectorIterator* result)
    {
        *(int*)(result) = *(int*)((int)self+4);
        return result;
    }
    /// <summary>
    /// Returns result without writing to it or reading self.
    /// </summary>
    internal static unsafe std.Point2fWrapAlloc* select_on_container_copy_construction(std.Point2fWrapAlloc* self, std.Point2fWrapAlloc* result)
    {
        return result;
    }
    /// <summary>
    /// Performs no work on either argument.
    /// </summary>
    internal static unsafe void buj(std.ir* self, std.ir* other)
    {
    }
    /// <summary>
    /// Performs no work on either argument.
    /// </summary>
    internal static unsafe void buk(std.px* self, std.px* other)
    {
    }
    /// <summary>
    /// Returns self without writing any bytes.
    /// </summary>
    internal static unsafe std.PointWrapAlloc* PointWrapAlloc(std.PointWrapAlloc* self, std.PointAllocator* _Right)
    {
        return self;
    }
    /// <summary>
    /// Returns self without writing any bytes.
    /// </summary>
    internal static unsafe std.PointAllocator* PointAllocator(std.PointAllocator* self, std.PointAllocator* _Al)
    {
        return self;
    }
    /// <summary>
    /// Returns self without writing any bytes.
    /// </summary>
    internal static unsafe std.Point2fWrapAlloc* Point2fWrapAlloc(std.Point2fWrapAlloc* self, std.Point2fAllocator* _Right)
    {
        return self;
    }
    /// <summary>
    /// Returns self without writing any bytes.
    /// </summary>
    internal static unsafe std.Point2fAllocator* Point2fAllocator(std.Point2fAllocator* self, std.Point2fAllocator* _Al)
    {
        return self;
    }
    /// <summary>
    /// Stores the element address _Parg as the iterator's only word; _Pvector is not recorded.
    /// </summary>
    internal static unsafe std.PointVectorIterator* PointVectorIterator(std.PointVectorIterator* self, cv.Point* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)(self) = (int)_Parg;
        return self;
    }
    /// <summary>
    /// Stores the element address _Parg as the iterator's only word; _Pvector is not recorded.
    /// </summary>
    internal static unsafe std.Point2fVectorIterator* Point2fVectorIterator(std.Point2fVectorIterator* self, cv.Point2f* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)(self) = (int)_Parg;
        return self;
    }
    /// <summary>
    /// Returns result without writing to it or reading self.
    /// </summary>
    internal static unsafe std.PointAllocator* select_on_container_copy_construction(std.PointAllocator* self, std.PointAllocator* result)
    {
        return result;
    }
    /// <summary>
    /// Returns self without copying anything from other.
    /// </summary>
    [SpecialName]
    internal static unsafe std.PointAllocator* bbe(std.PointAllocator* self, std.PointAllocator* other)
    {
        return self;
    }
    /// <summary>
    /// Returns result without writing to it or reading self.
    /// </summary>
    internal static unsafe std.Point2fAllocator* select_on_container_copy_construction(std.Point2fAllocator* self, std.Point2fAllocator* result)
    {
        return result;
    }
    /// <summary>
    /// Returns self without copying anything from other.
    /// </summary>
    [SpecialName]
    internal static unsafe std.Point2fAllocator* bcx(std.Point2fAllocator* self, std.Point2fAllocator* other)
    {
        return self;
    }
    /// <summary>
    /// Zeroes four doubles (bytes 0 to 31) and returns self.
    /// </summary>
    internal static unsafe cv.Vec4d* Vec4d(cv.Vec4d* self)
    {
        *(double*)(self) = 0.0;
        *(double*)((int)self+8) = 0.0;
        *(double*)((int)self+16) = 0.0;
        *(double*)((int)self+24) = 0.0;
        return self;
    }
    /// <summary>
    /// Copies the four floats of v over self and returns self, so assignments can be chained.
    /// </summary>
    [SpecialName]
    internal static unsafe cv.jw* blr(cv.jw* self, cv.jw* v)
    {
        *(float*)(self) = *(float*)(v);
        *(float*)((int)self+4) = *(float*)((int)v+4);
        *(float*)((int)self+8) = *(float*)((int)v+8);
        *(float*)((int)self+12) = *(float*)((int)v+12);
        return self;
    }
    /// <summary>
    /// Writes alpha into all nine cells of the matrix; alpha = 1 gives a matrix of ones, not an
    /// identity.
    /// </summary>
    internal static unsafe cv.Matx33f* all(cv.Matx33f* self, float alpha)
    {
        *(float*)(self) = alpha;
        *(float*)((int)self+4) = alpha;
        *(float*)((int)self+8) = alpha;
        *(float*)((int)self+12) = alpha;
        *(float*)((int)self+16) = alpha;
        *(float*)((int)self+20) = alpha;
        *(float*)((int)self+24) = alpha;
        *(float*)((int)self+28) = alpha;
        *(float*)((int)self+32) = alpha;
        return self;
    }
    /// <summary>
    /// Computes d = a * b for a row-major 3x3 matrix a and a 3-vector b, one row per loop pass.
    /// Example: with a set to the identity and b = (1, 2, 3), d = (1, 2, 3). b is read into locals
    /// before any write, so d may be the same vector as b.
    /// </summary>
    internal static unsafe cv.Vec3f* Vec3f(cv.Vec3f* d, cv.Matx33f* a, cv.Vec3f* b, cv.Matx_MatMulOp op)
    {
        float b0 = *(float*)(b);
        float b1 = *(float*)((int)b+4);
        float b2 = *(float*)((int)b+8);
        // left starts at a[0][2], so left[-2], left[-1] and left[0] are the three cells of the
        // current row.
        var left = (float*)((int)a+8);
        for (int i = 0;; ) {
            *(float*)((int)d + 4 * i) = (float)((float)((float)((double)left[-2] * (double)b0 + 0.0) + (double)left[-1] * (double)b1) + (double)b2 * (double)left[0]);
            i = i+1;
            left = (float*)((int)left+12);
            // The loop ends after i reaches 3, so exactly three results are written, at offsets 0,
            // 4 and 8 of d.
            if (! (i < 3)) {
                break;
            }
        }
        return d;
    }
}
