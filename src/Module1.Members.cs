using System.Runtime.InteropServices;

// Members that Module1.cs calls and that the rest of the program compiled from the same templates.
internal partial class Module1
{
    /// <summary>
    /// Placement delete, run by the construct helpers when a copy throws. The storage is the
    /// caller's, so nothing is released.
    /// </summary>
    internal static unsafe void delete(void* ptr, void* place)
    {
    }
    [DllImport("libc")]
    internal static extern unsafe void* memmove(void* _Dest, void* _Src, nuint count);
    /// <summary>
    /// Copy constructor of a vector of cv.Point: new storage of the source's byte span, the
    /// elements copied into it, and both end words just past the last. An empty source allocates
    /// nothing.
    /// </summary>
    internal static unsafe std.PointVector* PointVector(std.PointVector* self, std.PointVector* _Right)
    {
        int first = *(int*)(_Right);
        uint byteCount = (uint)(*(int*)((int)_Right+4) - first);
        int storage = 0;
        if (byteCount != 0) {
            storage = (int)@new(byteCount);
            memmove((void*)storage, (void*)first, byteCount);
        }
        *(int*)(self) = storage;
        *(int*)((int)self+4) = storage + (int)byteCount;
        *(int*)((int)self+8) = storage + (int)byteCount;
        return self;
    }
    /// <summary>
    /// Copy constructor of a vector of cv.Point2f: the same 12-byte layout and 8-byte elements as
    /// PointVector's.
    /// </summary>
    internal static unsafe std.Point2fVector* Point2fVector(std.Point2fVector* self, std.Point2fVector* _Right)
    {
        return (std.Point2fVector*)PointVector((std.PointVector*)self, (std.PointVector*)_Right);
    }
    /// <summary>
    /// Destructor of a vector of cv.Point: gives the storage back, then zeroes all three words.
    /// </summary>
    internal static unsafe void bbc(std.PointVector* self)
    {
        if (*(int*)(self) != 0) {
            delete((void*)*(int*)(self));
        }
        *(int*)(self) = 0;
        *(int*)((int)self+4) = 0;
        *(int*)((int)self+8) = 0;
    }
    /// <summary>
    /// Destructor of a vector of cv.Point2f, the same layout as bbc's.
    /// </summary>
    internal static unsafe void bcv(std.Point2fVector* self)
    {
        bbc((std.PointVector*)self);
    }
    /// <summary>
    /// Mat's release: drops one reference, frees the buffer at datastart (24) when the last goes,
    /// then zeroes data (16), refcount (20), datastart, dataend (28), datalimit (32) and the rows
    /// that size.p (40) points to.
    /// </summary>
    internal static unsafe void release(cv.Mat* self)
    {
        int* refcount = (int*)(*(int*)((int)self+20));
        if (refcount != null) {
            *refcount = *refcount - 1;
            if (*refcount == 0) {
                fastFree((void*)*(int*)((int)self+24));
            }
        }
        *(int*)((int)self+16) = 0;
        *(int*)((int)self+24) = 0;
        *(int*)((int)self+28) = 0;
        *(int*)((int)self+32) = 0;
        *(int*)((int)self+20) = 0;
        *(int*)(*(int*)((int)self+40)) = 0;
    }
    /// <summary>
    /// Destructor of Answer_. No member of it is known here, and it owns nothing this module
    /// allocates.
    /// </summary>
    internal static unsafe void agp(Answer_* self)
    {
    }
    /// <summary>
    /// Destructor of PartitionData, opaque in the same way as Answer_.
    /// </summary>
    internal static unsafe void avv(PartitionData* self)
    {
    }
    // The uninitialised copies: each element of [_First, _Last) is built at the matching place
    // from _Dest on, and the result is the place just past the last one built.
    internal static unsafe cv.jw* _Uninit_copy(cv.jw* _First, cv.jw* _Last, cv.jw* _Dest, std.qw* _Al, int _Pval, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First = (cv.jw*)((int)_First+16), _Dest = (cv.jw*)((int)_Dest+16)) {
            brg((std.qu*)_Al, _Dest, _First);
        }
        return _Dest;
    }
    internal static unsafe Answer_* _Uninit_copy(Answer_* _First, Answer_* _Last, Answer_* _Dest, std.AnswerWrapAlloc* _Al, int _Pval, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First = (Answer_*)((int)_First+88), _Dest = (Answer_*)((int)_Dest+88)) {
            memmove(_Dest, _First, 88);
        }
        return _Dest;
    }
    internal static unsafe cv.Point* _Uninit_copy(cv.Point* _First, cv.Point* _Last, cv.Point* _Dest, std.PointWrapAlloc* _Al, int _Pval, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First = (cv.Point*)((int)_First+8), _Dest = (cv.Point*)((int)_Dest+8)) {
            construct((std.PointAllocator*)_Al, _Dest, _First);
        }
        return _Dest;
    }
    internal static unsafe std.PointVector* _Uninit_copy(std.PointVector* _First, std.PointVector* _Last, std.PointVector* _Dest, std.PointVectorWrapAlloc* _Al, int _Pval, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First = (std.PointVector*)((int)_First+12), _Dest = (std.PointVector*)((int)_Dest+12)) {
            brq((std.PointVectorAllocator*)_Al, _Dest, _First);
        }
        return _Dest;
    }
    internal static unsafe cv.qk* _Uninit_copy(cv.qk* _First, cv.qk* _Last, cv.qk* _Dest, std.rq* _Al, int _Pval, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First = (cv.qk*)((int)_First+16), _Dest = (cv.qk*)((int)_Dest+16)) {
            bru((std.ro*)_Al, _Dest, _First);
        }
        return _Dest;
    }
    internal static unsafe cv.ju* _Uninit_copy(cv.ju* _First, cv.ju* _Last, cv.ju* _Dest, std.rv* _Al, int _Pval, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First = (cv.ju*)((int)_First+8), _Dest = (cv.ju*)((int)_Dest+8)) {
            bry((std.rt*)_Al, _Dest, _First);
        }
        return _Dest;
    }
    internal static unsafe std.Point2fVector* _Uninit_copy(std.Point2fVector* _First, std.Point2fVector* _Last, std.Point2fVector* _Dest, std.Point2fVectorWrapAlloc* _Al, int _Pval, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First = (std.Point2fVector*)((int)_First+12), _Dest = (std.Point2fVector*)((int)_Dest+12)) {
            bsf((std.Point2fVectorAllocator*)_Al, _Dest, _First);
        }
        return _Dest;
    }
    internal static unsafe cv.Point2f* _Uninit_copy(cv.Point2f* _First, cv.Point2f* _Last, cv.Point2f* _Dest, std.Point2fWrapAlloc* _Al, int _Pval, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First = (cv.Point2f*)((int)_First+8), _Dest = (cv.Point2f*)((int)_Dest+8)) {
            construct((std.Point2fAllocator*)_Al, _Dest, _First);
        }
        return _Dest;
    }
    internal static unsafe PartitionData* _Uninit_copy(PartitionData* _First, PartitionData* _Last, PartitionData* _Dest, std.PartitionDataWrapAlloc* _Al, int _Pval, std._Nonscalar_ptr_iterator_tag tag)
    {
        for (; _First != _Last; _First = (PartitionData*)((int)_First+104), _Dest = (PartitionData*)((int)_Dest+104)) {
            memmove(_Dest, _First, 104);
        }
        return _Dest;
    }
}
