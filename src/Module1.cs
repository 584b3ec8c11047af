/*
 * Small static helpers that sit between managed callers and native memory. Four setters look up an
 * IPhreeqc instance by integer id and change one output flag or the selected-output file name,
 * returning a result code. Most of the other helpers fall into a few groups. Release and Free
 * helpers destroy a container or pass a pointer to delete. Iterator helpers cast an iterator to
 * its const_iterator layout, step it forward or backward, and return the same pointer. Cast
 * helpers reinterpret one pointer type as another without touching memory. Construct helpers
 * copy-construct an element in place. An integer-exponent power routine and a pivot-array
 * allocator complete the set.
 */
using System;
using System.Runtime.InteropServices;

internal static unsafe partial class Module1
{
  /// <summary>
  /// Looks up the instance first. If the id matches no instance it returns IPQ_BADINSTANCE and
  /// changes nothing. Otherwise any nonzero value turns the flag on (so 1, 2 and -1 all do) and
  /// only 0 turns it off, after which the method returns IPQ_OK.
  /// </summary>
  internal static unsafe IPQ_RESULT SetOutputStringOn(int id, int value)
  {
    IPhreeqc* instance = GetInstance(id);
    if (instance != null)
    {
      InstanceSetOutputStringOn(instance, value != 0);
      return IPQ_RESULT.IPQ_OK;
    }
    else
    {
      return IPQ_RESULT.IPQ_BADINSTANCE;
    }
  }
  /// <summary>
  /// Only the instance lookup is checked. The filename pointer goes to
  /// InstanceSetSelectedOutputFileName exactly as received, as a native byte string.
  /// </summary>
  internal static unsafe IPQ_RESULT SetSelectedOutputFileName(int id, sbyte* filename)
  {
    IPhreeqc* instance = GetInstance(id);
    if (instance != null)
    {
      InstanceSetSelectedOutputFileName(instance, filename);
      return IPQ_RESULT.IPQ_OK;
    }
    else
    {
      return IPQ_RESULT.IPQ_BADINSTANCE;
    }
  }
  /// <summary>
  /// Same lookup-then-set pattern as SetOutputStringOn. The int flag becomes true for any nonzero
  /// value.
  /// </summary>
  internal static unsafe IPQ_RESULT SetSelectedOutputFileOn(int id, int value)
  {
    IPhreeqc* instance = GetInstance(id);
    if (instance != null)
    {
      InstanceSetSelectedOutputFileOn(instance, value != 0);
      return IPQ_RESULT.IPQ_OK;
    }
    else
    {
      return IPQ_RESULT.IPQ_BADINSTANCE;
    }
  }
  /// <summary>
  /// Same pattern again, for the selected-output string flag. An unknown id yields IPQ_BADINSTANCE
  /// with no side effect.
  /// </summary>
  internal static unsafe IPQ_RESULT SetSelectedOutputStringOn(int id, int value)
  {
    IPhreeqc* instance = GetInstance(id);
    if (instance != null)
    {
      InstanceSetSelectedOutputStringOn(instance, value != 0);
      return IPQ_RESULT.IPQ_OK;
    }
    else
    {
      return IPQ_RESULT.IPQ_BADINSTANCE;
    }
  }
  /// <summary>
  /// Treats the oy container as having the ow layout and tears down its tree through DestroyOwTree.
  /// The cast is only valid while the two layouts match.
  /// </summary>
  internal static unsafe void ReleaseOyContainer(NativeLayout.oy* container)
  {
    DestroyOwTree((NativeLayout.ow*)container);
  }
  /// <summary>
  /// The oz container is reinterpreted as ou and destroyed with DestroyOuTree.
  /// </summary>
  internal static unsafe void ReleaseOzContainer(NativeLayout.oz* container)
  {
    DestroyOuTree((NativeLayout.ou*)container);
  }
  /// <summary>
  /// The allocator and count arguments are not read. Only _Ptr goes to delete, and the same holds
  /// for the other Free helpers below.
  /// </summary>
  internal static unsafe void FreeRxnTokenNode(NativeLayout.mq* allocator, rxn_token* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  /// <summary>
  /// Reinterprets the node pointer as a pointer to a node pointer, so dereferencing the result
  /// reads the node's first pointer-sized field. No memory is read or changed by the call itself.
  /// </summary>
  internal static unsafe NativeLayout.pc._Node** NodeHandleOfPc(NativeLayout.pc._Node* _Pnode)
  {
    return (NativeLayout.pc._Node**)_Pnode;
  }
  internal static unsafe void FreePcNode(NativeLayout.pd* allocator, NativeLayout.pc._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe NativeLayout.pg._Node** NodeHandleOfPg(NativeLayout.pg._Node* _Pnode)
  {
    return (NativeLayout.pg._Node**)_Pnode;
  }
  internal static unsafe void FreePgNode(NativeLayout.ph* allocator, NativeLayout.pg._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  /// <summary>
  /// The iterator is cast to const_iterator so one increment routine serves both kinds. The same
  /// pointer is returned, now moved, which lets callers use it like a prefix ++.
  /// </summary>
  internal static unsafe NativeLayout.ou.iterator* AdvanceOuIterator(NativeLayout.ou.iterator* iterator)
  {
    IncrementOuIterator((NativeLayout.ou.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.ow.iterator* AdvanceOwIterator(NativeLayout.ow.iterator* iterator)
  {
    IncrementOwIterator((NativeLayout.ow.const_iterator*)iterator);
    return iterator;
  }
  /// <summary>
  /// A pure reinterpretation of the same address as int*. Nothing is copied, so writes through the
  /// result change the pr value in place.
  /// </summary>
  internal static unsafe int* AsIntPointerPr(NativeLayout.pr* _Val)
  {
    return (int*)_Val;
  }
  internal static unsafe int* AsIntPointerPq(NativeLayout.pq* _Val)
  {
    return (int*)_Val;
  }
  /// <summary>
  /// Forward half of a pair. AdvanceOxIteratorBackward below is the decrementing counterpart, and
  /// both modify the iterator they are given.
  /// </summary>
  internal static unsafe NativeLayout.ox.iterator* AdvanceOxIteratorForward(NativeLayout.ox.iterator* iterator)
  {
    IncrementOxIterator((NativeLayout.ox.const_iterator*)iterator);
    return iterator;
  }
  /// <summary>
  /// Steps the same iterator back one position through DecrementOxIterator and returns it.
  /// </summary>
  internal static unsafe NativeLayout.ox.iterator* AdvanceOxIteratorBackward(NativeLayout.ox.iterator* iterator)
  {
    DecrementOxIterator((NativeLayout.ox.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.ps._Node** NodeHandleOfPs(NativeLayout.ps._Node* _Pnode)
  {
    return (NativeLayout.ps._Node**)_Pnode;
  }
  internal static unsafe NativeLayout.pt._Node** NodeHandleOfPt(NativeLayout.pt._Node* _Pnode)
  {
    return (NativeLayout.pt._Node**)_Pnode;
  }
  internal static unsafe void FreePtNode(NativeLayout.pw* allocator, NativeLayout.pt._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  /// <summary>
  /// Integer-exponent overload of pow. It relies entirely on PowerByRepeatedSquaring, so pow(2.0,
  /// -3) gives 0.125.
  /// </summary>
  internal static double pow(double _X, int _Y)
  {
    return PowerByRepeatedSquaring(_X, _Y);
  }
  /// <summary>
  /// Reads the first eight bytes of the cxxSurfDL object as a double. WriteDoubleAt stores to the
  /// same offset, so the two must stay in step with the object's layout.
  /// </summary>
  internal static unsafe double ReadDoubleAt(cxxSurfDL* layer)
  {
    return *(double*)layer;
  }
  /// <summary>
  /// The bool is marshalled as a single byte, so native callers see 1 for true and 0 for false.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsNotANumber(double num)
  {
    return _isnan(num) != 0;
  }
  /// <summary>
  /// Reinterprets the qo container as bi and destroys it with DestroyBi. Several other Release
  /// helpers below use the same cast.
  /// </summary>
  internal static unsafe void ReleaseQoContainer(NativeLayout.qo* container)
  {
    DestroyBi((NativeLayout.bi*)container);
  }
  internal static unsafe void ReleaseQkComponent(NativeLayout.qk* container)
  {
    DestroyQcTree((NativeLayout.qc*)container);
  }
  /// <summary>
  /// Comparator in the style of qsort and bsearch. Each argument is the address of a string
  /// pointer, so both are dereferenced once before comparing. At most 256 characters are compared,
  /// so strings that agree in their first 256 characters count as equal. The result is negative,
  /// zero or positive.
  /// </summary>
  internal static unsafe int CompareKeys(void* ptr1, void* ptr2)
  {
    return strncmp(*(sbyte**)ptr1, *(sbyte**)ptr2, 256ul);
  }
  /// <summary>
  /// Releases the record's storage through TidyQn. The record pointer itself is not freed here.
  /// </summary>
  internal static unsafe void ReleaseQnStorage(NativeLayout.NativeRecord11* storage)
  {
    TidyQn(storage);
  }
  internal static unsafe void ReleaseQpStorage(NativeLayout.NativeRecord47* storage)
  {
    TidyQp(storage);
  }
  /// <summary>
  /// The comparer argument is ignored. The test is strict, so equal values give false, and any
  /// comparison involving NaN also gives false.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsLessThan(NativeLayout.jl* comparer, double* _Left, double* _Right)
  {
    return *_Left < *_Right;
  }
  /// <summary>
  /// Frees one cxxSScomp through delete. The allocator and count are unused.
  /// </summary>
  internal static unsafe void FreeRcComponent(NativeLayout.rc* allocator, cxxSScomp* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  /// <summary>
  /// Advances a qc iterator in place through its const_iterator form.
  /// </summary>
  internal static unsafe NativeLayout.qc.iterator* AdvanceQcIterator(NativeLayout.qc.iterator* iterator)
  {
    IncrementQcIterator((NativeLayout.qc.const_iterator*)iterator);
    return iterator;
  }
  /// <summary>
  /// Reinterprets the nk value's address as double* without copying.
  /// </summary>
  internal static unsafe double* AsDoublePointerNk(NativeLayout.nk* _Val)
  {
    return (double*)_Val;
  }
  internal static unsafe void FreeNameCoef(NativeLayout.lz* allocator, name_coef* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  /// <summary>
  /// Views the qw value as a bi at the same address, which is how bi-based routines such as
  /// DestroyBi get applied to it.
  /// </summary>
  internal static unsafe NativeLayout.bi* AsBiFromQw(NativeLayout.qw* _Val)
  {
    return (NativeLayout.bi*)_Val;
  }
  internal static unsafe NativeLayout.rb._Node** NodeHandleOfRb(NativeLayout.rb._Node* _Pnode)
  {
    return (NativeLayout.rb._Node**)_Pnode;
  }
  internal static unsafe void FreeRbNode(NativeLayout.rf* allocator, NativeLayout.rb._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe void FreeQxKineticsComp(NativeLayout.qx* allocator, cxxKineticsComp* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  /// <summary>
  /// Frees the array of cxxSS pointers, not the cxxSS objects they point to.
  /// </summary>
  internal static unsafe void FreeRhCxxSSPointer(NativeLayout.rh* allocator, cxxSS** _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  /// <summary>
  /// Paired with AdvanceQbIteratorBackward. Both return the iterator they moved.
  /// </summary>
  internal static unsafe NativeLayout.qb.iterator* AdvanceQbIteratorForward(NativeLayout.qb.iterator* iterator)
  {
    IncrementQbIterator((NativeLayout.qb.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.qb.iterator* AdvanceQbIteratorBackward(NativeLayout.qb.iterator* iterator)
  {
    DecrementQbIterator((NativeLayout.qb.const_iterator*)iterator);
    return iterator;
  }
  /// <summary>
  /// Only the qo object at _Ptr is deleted. ReleaseQyContainer further down destroys the contents
  /// of a qo without deleting it.
  /// </summary>
  internal static unsafe void FreeQyQoPointer(NativeLayout.qy* allocator, NativeLayout.qo* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe NativeLayout.ja.iterator* AdvanceJaIterator(NativeLayout.ja.iterator* iterator)
  {
    IncrementJaIterator((NativeLayout.ja.const_iterator*)iterator);
    return iterator;
  }
  /// <summary>
  /// Deletes a single system_species pointer. The count argument is not used.
  /// </summary>
  internal static unsafe void FreeRkSpeciesPointer(NativeLayout.rk* allocator, system_species* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe NativeLayout.qz._Node** NodeHandleOfQz(NativeLayout.qz._Node* _Pnode)
  {
    return (NativeLayout.qz._Node**)_Pnode;
  }
  internal static unsafe void FreeRoNode(NativeLayout.ro* allocator, NativeLayout.qz._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  /// <summary>
  /// Hands the record to TidyQl, which releases whatever storage it holds.
  /// </summary>
  internal static unsafe void ReleaseQlStorage(NativeLayout.NativeRecord13* storage)
  {
    TidyQl(storage);
  }
  /// <summary>
  /// Computes x raised to an integer power by binary exponentiation, using about log2(|y|)
  /// multiplications instead of |y|. For example, with x = 3 and y = 5 the exponent is 101 in
  /// binary. The loop goes product 3, x 9, then x 81, then product 243, and returns 243. With y = 0
  /// the loop exits on its first pass and returns 1, even when x is 0. A negative y inverts the
  /// final product, so x = 2 and y = -2 gives 1/4 = 0.25.
  /// </summary>
  internal static double PowerByRepeatedSquaring(double _X, int _Y)
  {
    uint exponent;
    // The magnitude of y is taken as unsigned. For int.MinValue, negating wraps back to
    // int.MinValue in the default unchecked context, and the cast to uint then gives 2147483648,
    // which is the correct magnitude.
    if (_Y >= 0)
    {
      exponent = (uint)_Y;
    }
    else
    {
      exponent = (uint)(-_Y);
    }
    double product = 1d;
    while (true)
    {
      // The lowest remaining exponent bit decides whether the current power of x, which is x to
      // the 2^k, is part of the result.
      if ((exponent & 1u) != 0u)
      {
        product = product * _X;
      }
      exponent = exponent >> 1;
      // Stops as soon as no bits remain, which skips one unnecessary squaring of x after the last
      // bit.
      if (exponent == 0u)
      {
        break;
      }
      // Squares x so that on the next pass it holds the power matching the next exponent bit.
      _X = _X * _X;
    }
    // A negative exponent is handled by inverting the positive power once at the end. If the
    // product is 0, the result is infinity.
    if (_Y < 0)
    {
      return 1d / product;
    }
    return product;
  }
  /// <summary>
  /// The allocator is unused. This destroys the contents of the qo at _Ptr in place through
  /// DestroyBi and does not free its memory.
  /// </summary>
  internal static unsafe void ReleaseQyContainer(NativeLayout.qy* allocator, NativeLayout.qo* _Ptr)
  {
    DestroyBi((NativeLayout.bi*)_Ptr);
  }
  /// <summary>
  /// Copy-constructs *_Val into the memory at _Ptr. A null _Ptr is treated as success and nothing
  /// is built. The flag is set only after CopyConstructSsComp returns. If that call throws, the
  /// finally block sees constructed still false, calls delete(_Ptr, _Ptr), and the exception keeps
  /// propagating.
  /// </summary>
  internal static unsafe void ConstructRcComponentAt(NativeLayout.rc* allocator, cxxSScomp* _Ptr, cxxSScomp* _Val)
  {
    bool constructed = false;
    try
    {
      // A null target counts as done, so the cleanup in finally does not run for it.
      if (_Ptr == null)
      {
        constructed = true;
      }
      else
      {
        CopyConstructSsComp(_Ptr, _Val);
        constructed = true;
      }
    }
    finally
    {
      // Reached with constructed false only when the copy constructor threw.
      if (!constructed)
      {
        delete(_Ptr, _Ptr);
      }
    }
  }
  /// <summary>
  /// Same construct-or-clean-up pattern as ConstructRcComponentAt, for cxxKineticsComp.
  /// </summary>
  internal static unsafe void ConstructQxComponentAt(NativeLayout.qx* allocator, cxxKineticsComp* _Ptr, cxxKineticsComp* _Val)
  {
    bool constructed = false;
    try
    {
      if (_Ptr == null)
      {
        constructed = true;
      }
      else
      {
        CopyConstructKineticsComp(_Ptr, _Val);
        constructed = true;
      }
    }
    finally
    {
      if (!constructed)
      {
        delete(_Ptr, _Ptr);
      }
    }
  }
  /// <summary>
  /// Reinterprets the rt storage as a kl tree and destroys it through DestroyKlTree.
  /// </summary>
  internal static unsafe void ReleaseRtStorage(NativeLayout.rt* storage)
  {
    DestroyKlTree((NativeLayout.kl*)storage);
  }
  internal static unsafe NativeLayout.rv._Node** NodeHandleOfRv(NativeLayout.rv._Node* _Pnode)
  {
    return (NativeLayout.rv._Node**)_Pnode;
  }
  internal static unsafe void FreeRwNode(NativeLayout.rw* allocator, NativeLayout.rv._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe NativeLayout.kl.iterator* AdvanceKlIterator(NativeLayout.kl.iterator* iterator)
  {
    IncrementKlIterator((NativeLayout.kl.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe int* AsIntPointerRu(NativeLayout.ru* _Val)
  {
    return (int*)_Val;
  }
  internal static unsafe NativeLayout.kl.iterator* AdvanceKlIteratorBackward(NativeLayout.kl.iterator* iterator)
  {
    DecrementKlIterator((NativeLayout.kl.const_iterator*)iterator);
    return iterator;
  }
  /// <summary>
  /// Applies the flag value 4096 under mask 12288 through SetIosFlags. It returns the same ios_base
  /// pointer, which is the shape a stream manipulator needs.
  /// </summary>
  internal static unsafe NativeLayout.ios_base* InitializeIosBase(NativeLayout.ios_base* _Iosbase)
  {
    SetIosFlags(_Iosbase, 4096, 12288);
    return _Iosbase;
  }
  /// <summary>
  /// Views a CurveObject as NativeRecord18 at the same address. This is only meaningful while that
  /// record is laid out at the start of CurveObject.
  /// </summary>
  internal static unsafe NativeLayout.NativeRecord18* AsGyFromCurveObject(CurveObject* curve)
  {
    return (NativeLayout.NativeRecord18*)curve;
  }
  internal static unsafe void ReleaseSnContainer(NativeLayout.sn* container)
  {
    DestroySjTree((NativeLayout.sj*)container);
  }
  internal static unsafe void ReleaseSoStorage(NativeLayout.NativeRecord05* storage)
  {
    TidySo(storage);
  }
  internal static unsafe void ReleaseSpContainer(NativeLayout.sp* container)
  {
    DestroyBi((NativeLayout.bi*)container);
  }
  internal static unsafe NativeLayout.sj.iterator* AdvanceSjIterator(NativeLayout.sj.iterator* iterator)
  {
    IncrementSjIterator((NativeLayout.sj.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.st._Node** NodeHandleOfSt(NativeLayout.st._Node* _Pnode)
  {
    return (NativeLayout.st._Node**)_Pnode;
  }
  internal static unsafe NativeLayout.bi* AsBiFromSp(NativeLayout.sp* _Val)
  {
    return (NativeLayout.bi*)_Val;
  }
  internal static unsafe void FreeSvNode(NativeLayout.sv* allocator, NativeLayout.st._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  /// <summary>
  /// Deletes the array of CurveObject pointers, not the curves themselves. FreeSsCurveObject frees
  /// a single curve.
  /// </summary>
  internal static unsafe void FreeSqCurvePointer(NativeLayout.sq* allocator, CurveObject** _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe void FreeSsCurveObject(NativeLayout.ss* allocator, CurveObject* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe NativeLayout.sj.iterator* AdvanceSjIteratorBackward(NativeLayout.sj.iterator* iterator)
  {
    DecrementSjIterator((NativeLayout.sj.const_iterator*)iterator);
    return iterator;
  }
  /// <summary>
  /// Construct-in-place for CurveObject, following the same null check and cleanup on a throwing
  /// copy as the other Construct helpers.
  /// </summary>
  internal static unsafe void ConstructSsCurveObjectAt(NativeLayout.ss* allocator, CurveObject* _Ptr, CurveObject* _Val)
  {
    bool constructed = false;
    try
    {
      if (_Ptr == null)
      {
        constructed = true;
      }
      else
      {
        CopyConstructCurveObject(_Ptr, _Val);
        constructed = true;
      }
    }
    finally
    {
      if (!constructed)
      {
        delete(_Ptr, _Ptr);
      }
    }
  }
  /// <summary>
  /// Passes a default forward_iterator_tag so the call goes to the tag-taking overload of
  /// InsertRangeHcWithTag. The range [_First, _Last) is inserted before _Where.
  /// </summary>
  internal static unsafe void InsertRangeHc(NativeLayout.NativeRecord45* container, NativeLayout.gp _Where, NativeLayout.bi* _First, NativeLayout.bi* _Last)
  {
    NativeLayout.forward_iterator_tag tag = default;
    InsertRangeHcWithTag(container, _Where, _First, _Last, tag);
  }
  /// <summary>
  /// Two-argument form of the resize. It always passes 0d as the extra argument of the
  /// three-argument overload.
  /// </summary>
  internal static unsafe void ResizeDoubleVector(NativeLayout.NativeRecord18* vector, ulong _Newsize)
  {
    ResizeDoubleVector(vector, _Newsize, 0d);
  }
  /// <summary>
  /// Registers RunExitCleanup through _atexit_m by passing its function address. Calling this more
  /// than once registers the handler more than once.
  /// </summary>
  internal static unsafe void RegisterExitHandler()
  {
    _atexit_m(&RunExitCleanup);
  }
  internal static unsafe int* AsIntPointerKm(NativeLayout.km* _Val)
  {
    return (int*)_Val;
  }
  internal static unsafe NativeLayout.iy.iterator* AdvanceIyIterator(NativeLayout.iy.iterator* iterator)
  {
    IncrementIyIterator((NativeLayout.iy.const_iterator*)iterator);
    return iterator;
  }
  /// <summary>
  /// Allocates a pivot array of N ints. Zero or negative sizes return null without allocating.
  /// Otherwise the byte count is N * 4, worked out in 64-bit so it cannot overflow int (N = 5 gives
  /// 20 bytes). The memory is left uninitialised, and malloc may return null when memory runs out.
  /// </summary>
  internal static unsafe int* DenseAllocPiv(int N)
  {
    if (N <= 0)
    {
      return null;
    }
    return (int*)malloc((ulong)N * 4ul);
  }
  /// <summary>
  /// Releases an array from DenseAllocPiv with free. Passing null is allowed, as it is for free.
  /// </summary>
  internal static unsafe void DenseFreePiv(int* p)
  {
    free(p);
  }
  internal static unsafe void ReleaseUcStorage(NativeLayout.uc* storage)
  {
    DestroyUaTree((NativeLayout.ua*)storage);
  }
  internal static unsafe void ReleaseQjStorage(NativeLayout.NativeRecord10* storage)
  {
    TidyQj(storage);
  }
  /// <summary>
  /// Frees one cxxExchComp through delete. The allocator and count are unused.
  /// </summary>
  internal static unsafe void FreeRaExchComp(NativeLayout.ra* allocator, cxxExchComp* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe NativeLayout.ua.iterator* AdvanceUaIterator(NativeLayout.ua.iterator* iterator)
  {
    IncrementUaIterator((NativeLayout.ua.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe int* AsIntPointerUe(NativeLayout.ue* _Val)
  {
    return (int*)_Val;
  }
  internal static unsafe NativeLayout.uh._Node** NodeHandleOfUh(NativeLayout.uh._Node* _Pnode)
  {
    return (NativeLayout.uh._Node**)_Pnode;
  }
  internal static unsafe NativeLayout.bi* AsBiFromUf(NativeLayout.uf* _Val)
  {
    return (NativeLayout.bi*)_Val;
  }
  internal static unsafe void FreeUjNode(NativeLayout.uj* allocator, NativeLayout.uh._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe NativeLayout.ua.iterator* AdvanceUaIteratorBackward(NativeLayout.ua.iterator* iterator)
  {
    DecrementUaIterator((NativeLayout.ua.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.ug._Node** NodeHandleOfUg(NativeLayout.ug._Node* _Pnode)
  {
    return (NativeLayout.ug._Node**)_Pnode;
  }
  /// <summary>
  /// Construct-in-place for cxxExchComp. A null target is a no-op, and a throwing copy leads to
  /// delete(_Ptr, _Ptr) in finally.
  /// </summary>
  internal static unsafe void ConstructRaExchCompAt(NativeLayout.ra* allocator, cxxExchComp* _Ptr, cxxExchComp* _Val)
  {
    bool constructed = false;
    try
    {
      if (_Ptr == null)
      {
        constructed = true;
      }
      else
      {
        CopyConstructExchComp(_Ptr, _Val);
        constructed = true;
      }
    }
    finally
    {
      if (!constructed)
      {
        delete(_Ptr, _Ptr);
      }
    }
  }
  /// <summary>
  /// Deletes the array of unknown pointers only, leaving the pointed-to objects in place.
  /// </summary>
  internal static unsafe void FreeMcPointer(NativeLayout.mc* allocator, unknown** _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe NativeLayout.ut* AsUtFromUv(NativeLayout.uv* _Val)
  {
    return (NativeLayout.ut*)_Val;
  }
  internal static unsafe NativeLayout.uw._Node** NodeHandleOfUw(NativeLayout.uw._Node* _Pnode)
  {
    return (NativeLayout.uw._Node**)_Pnode;
  }
  /// <summary>
  /// Reinterprets the vb storage as a uz tree and destroys it.
  /// </summary>
  internal static unsafe void ReleaseVbStorage(NativeLayout.vb* storage)
  {
    DestroyUzTree((NativeLayout.uz*)storage);
  }
  internal static unsafe void ReleaseKxStorage(NativeLayout.kx* storage)
  {
    TidyKx(storage);
  }
  internal static unsafe void FreeMpGasComp(NativeLayout.mp* allocator, cxxGasComp* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe NativeLayout.uz.iterator* AdvanceUzIterator(NativeLayout.uz.iterator* iterator)
  {
    IncrementUzIterator((NativeLayout.uz.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe int* AsIntPointerVe(NativeLayout.ve* _Val)
  {
    return (int*)_Val;
  }
  internal static unsafe NativeLayout.vg._Node** NodeHandleOfVg(NativeLayout.vg._Node* _Pnode)
  {
    return (NativeLayout.vg._Node**)_Pnode;
  }
  internal static unsafe NativeLayout.bi* AsBiFromVd(NativeLayout.vd* _Val)
  {
    return (NativeLayout.bi*)_Val;
  }
  internal static unsafe void FreeViNode(NativeLayout.vi* allocator, NativeLayout.vg._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe NativeLayout.uz.iterator* AdvanceUzIteratorBackward(NativeLayout.uz.iterator* iterator)
  {
    DecrementUzIterator((NativeLayout.uz.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.vf._Node** NodeHandleOfVf(NativeLayout.vf._Node* _Pnode)
  {
    return (NativeLayout.vf._Node**)_Pnode;
  }
  /// <summary>
  /// Construct-in-place for cxxGasComp, with the same success flag and finally cleanup as the other
  /// Construct helpers.
  /// </summary>
  internal static unsafe void ConstructMpGasCompAt(NativeLayout.mp* allocator, cxxGasComp* _Ptr, cxxGasComp* _Val)
  {
    bool constructed = false;
    try
    {
      if (_Ptr == null)
      {
        constructed = true;
      }
      else
      {
        CopyConstructGasComp(_Ptr, _Val);
        constructed = true;
      }
    }
    finally
    {
      if (!constructed)
      {
        delete(_Ptr, _Ptr);
      }
    }
  }
  /// <summary>
  /// Math.Abs on a double. Negative zero becomes zero and NaN stays NaN.
  /// </summary>
  internal static double abs(double _X)
  {
    return Math.Abs(_X);
  }
  /// <summary>
  /// Stores to the first eight bytes of the cxxSurfDL object, the same slot ReadDoubleAt reads.
  /// </summary>
  internal static unsafe void WriteDoubleAt(cxxSurfDL* layer, double value)
  {
    *(double*)layer = value;
  }
  internal static unsafe void ReleaseVqContainer(NativeLayout.vq* container)
  {
    DestroyBi((NativeLayout.bi*)container);
  }
  internal static unsafe double* AsDoublePointerNw(NativeLayout.nw* _Val)
  {
    return (double*)_Val;
  }
  internal static unsafe NativeLayout.bi* AsBiFromVq(NativeLayout.vq* _Val)
  {
    return (NativeLayout.bi*)_Val;
  }
  internal static unsafe NativeLayout.jk.iterator* AdvanceJkIterator(NativeLayout.jk.iterator* iterator)
  {
    IncrementJkIterator((NativeLayout.jk.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.vm.iterator* AdvanceVmIterator(NativeLayout.vm.iterator* iterator)
  {
    IncrementVmIterator((NativeLayout.vm.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.vm.iterator* AdvanceVmIteratorBackward(NativeLayout.vm.iterator* iterator)
  {
    DecrementVmIterator((NativeLayout.vm.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.vr._Node** NodeHandleOfVr(NativeLayout.vr._Node* _Pnode)
  {
    return (NativeLayout.vr._Node**)_Pnode;
  }
  internal static unsafe void FreeVvNode(NativeLayout.vv* allocator, NativeLayout.vr._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  /// <summary>
  /// Passes the pointer through ToBiPointer and then FromBiPointer and returns whatever that round
  /// trip yields.
  /// </summary>
  internal static unsafe NativeLayout.bi* NormalizeBiPointer(NativeLayout.bi* s)
  {
    return FromBiPointer(ToBiPointer(s));
  }
  /// <summary>
  /// Same defaulting wrapper as ResizeDoubleVector, for the word vector, with 0 as the extra
  /// argument.
  /// </summary>
  internal static unsafe void ResizeWordVector(NativeLayout.NativeRecord21* vector, ulong _Newsize)
  {
    ResizeWordVector(vector, _Newsize, 0);
  }
  /// <summary>
  /// Long-vector form, passing 0L.
  /// </summary>
  internal static unsafe void ResizeLongVector(NativeLayout.NativeRecord09* vector, ulong _Newsize)
  {
    ResizeLongVector(vector, _Newsize, 0L);
  }
  internal static unsafe NativeLayout.ov.iterator* AdvanceOvIterator(NativeLayout.ov.iterator* iterator)
  {
    IncrementOvIterator((NativeLayout.ov.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe void FreeLtIsotope(NativeLayout.lt* allocator, isotope* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  /// <summary>
  /// Frees the array of string pointers. The strings they point to are not released here.
  /// </summary>
  internal static unsafe void FreeLyNameArray(NativeLayout.ly* allocator, sbyte** _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe NativeLayout.pf._Node** NodeHandleOfPf(NativeLayout.pf._Node* _Pnode)
  {
    return (NativeLayout.pf._Node**)_Pnode;
  }
  internal static unsafe NativeLayout.bi* AsBiFromPj(NativeLayout.pj* _Val)
  {
    return (NativeLayout.bi*)_Val;
  }
  internal static unsafe NativeLayout.bi* AsBiFromPl(NativeLayout.pl* _Val)
  {
    return (NativeLayout.bi*)_Val;
  }
  internal static unsafe NativeLayout.ow.iterator* AdvanceOwIteratorBackward(NativeLayout.ow.iterator* iterator)
  {
    DecrementOwIterator((NativeLayout.ow.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe void FreeWuWord(NativeLayout.wu* allocator, uint* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe NativeLayout.bi* AsBiFromPi(NativeLayout.pi* _Val)
  {
    return (NativeLayout.bi*)_Val;
  }
  internal static unsafe NativeLayout.ou.iterator* AdvanceOuIteratorBackward(NativeLayout.ou.iterator* iterator)
  {
    DecrementOuIterator((NativeLayout.ou.const_iterator*)iterator);
    return iterator;
  }
  /// <summary>
  /// Intentionally empty. It neither reads nor frees the master_isotope it is given.
  /// </summary>
  internal static unsafe void NoOpMasterIsotope(master_isotope* isotope)
  {
  }
  /// <summary>
  /// Each of the four Release helpers for xw, xy, xx and xz reinterprets its storage as bi and
  /// destroys it in place.
  /// </summary>
  internal static unsafe void ReleaseXwStorage(NativeLayout.xw* storage)
  {
    DestroyBi((NativeLayout.bi*)storage);
  }
  internal static unsafe void ReleaseXxStorage(NativeLayout.xx* storage)
  {
    DestroyBi((NativeLayout.bi*)storage);
  }
  internal static unsafe void ReleaseXyStorage(NativeLayout.xy* storage)
  {
    DestroyBi((NativeLayout.bi*)storage);
  }
  internal static unsafe void ReleaseXzStorage(NativeLayout.xz* storage)
  {
    DestroyBi((NativeLayout.bi*)storage);
  }
  /// <summary>
  /// Bi views of the same four types. These let bi-based routines operate on them without copying.
  /// </summary>
  internal static unsafe NativeLayout.bi* AsBiFromXw(NativeLayout.xw* _Val)
  {
    return (NativeLayout.bi*)_Val;
  }
  internal static unsafe NativeLayout.bi* AsBiFromXx(NativeLayout.xx* _Val)
  {
    return (NativeLayout.bi*)_Val;
  }
  internal static unsafe NativeLayout.bi* AsBiFromXy(NativeLayout.xy* _Val)
  {
    return (NativeLayout.bi*)_Val;
  }
  internal static unsafe NativeLayout.bi* AsBiFromXz(NativeLayout.xz* _Val)
  {
    return (NativeLayout.bi*)_Val;
  }
  internal static unsafe NativeLayout.xg.iterator* AdvanceXgIterator(NativeLayout.xg.iterator* iterator)
  {
    IncrementXgIterator((NativeLayout.xg.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.xg.iterator* AdvanceXgIteratorBackward(NativeLayout.xg.iterator* iterator)
  {
    DecrementXgIterator((NativeLayout.xg.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.xh.iterator* AdvanceXhIterator(NativeLayout.xh.iterator* iterator)
  {
    IncrementXhIterator((NativeLayout.xh.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.xh.iterator* AdvanceXhIteratorBackward(NativeLayout.xh.iterator* iterator)
  {
    DecrementXhIterator((NativeLayout.xh.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.xi.iterator* AdvanceXiIterator(NativeLayout.xi.iterator* iterator)
  {
    IncrementXiIterator((NativeLayout.xi.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.xi.iterator* AdvanceXiIteratorBackward(NativeLayout.xi.iterator* iterator)
  {
    DecrementXiIterator((NativeLayout.xi.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.xj.iterator* AdvanceXjIterator(NativeLayout.xj.iterator* iterator)
  {
    IncrementXjIterator((NativeLayout.xj.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.xj.iterator* AdvanceXjIteratorBackward(NativeLayout.xj.iterator* iterator)
  {
    DecrementXjIterator((NativeLayout.xj.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.yb._Node** NodeHandleOfYb(NativeLayout.yb._Node* _Pnode)
  {
    return (NativeLayout.yb._Node**)_Pnode;
  }
  internal static unsafe void FreeYjMasterIsotope(NativeLayout.yj* allocator, master_isotope** _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe void FreeYkCalculateValue(NativeLayout.yk* allocator, calculate_value** _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe NativeLayout.yc._Node** NodeHandleOfYc(NativeLayout.yc._Node* _Pnode)
  {
    return (NativeLayout.yc._Node**)_Pnode;
  }
  internal static unsafe void FreeYlIsotopeRatio(NativeLayout.yl* allocator, isotope_ratio** _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe NativeLayout.yd._Node** NodeHandleOfYd(NativeLayout.yd._Node* _Pnode)
  {
    return (NativeLayout.yd._Node**)_Pnode;
  }
  internal static unsafe void FreeYmIsotopeAlpha(NativeLayout.ym* allocator, isotope_alpha** _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe NativeLayout.ye._Node** NodeHandleOfYe(NativeLayout.ye._Node* _Pnode)
  {
    return (NativeLayout.ye._Node**)_Pnode;
  }
  internal static unsafe void FreeYnNode(NativeLayout.yn* allocator, NativeLayout.yb._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe void FreeYoNode(NativeLayout.yo* allocator, NativeLayout.yc._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe void FreeYpNode(NativeLayout.yp* allocator, NativeLayout.yd._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe void FreeYqNode(NativeLayout.yq* allocator, NativeLayout.ye._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe void ReleaseYzStorage(NativeLayout.yz* storage)
  {
    DestroyBi((NativeLayout.bi*)storage);
  }
  internal static unsafe void ReleaseYuStorage(NativeLayout.yu* storage)
  {
    TidyYu(storage);
  }
  internal static unsafe void ReleaseYwStorage(NativeLayout.yw* storage)
  {
    TidyYw(storage);
  }
  internal static unsafe NativeLayout.ze._Node** NodeHandleOfZe(NativeLayout.ze._Node* _Pnode)
  {
    return (NativeLayout.ze._Node**)_Pnode;
  }
  internal static unsafe void FreeZgNode(NativeLayout.zg* allocator, NativeLayout.ze._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe NativeLayout.zf._Node** NodeHandleOfZf(NativeLayout.zf._Node* _Pnode)
  {
    return (NativeLayout.zf._Node**)_Pnode;
  }
  internal static unsafe void FreeZhNode(NativeLayout.zh* allocator, NativeLayout.zf._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  /// <summary>
  /// Reads the pointer stored in the first pointer-sized field of the Phreeqc object and returns it
  /// as a PHRQ_io handle.
  /// </summary>
  internal static unsafe PHRQ_io* GetIoHandle(Phreeqc* phreeqc)
  {
    return *(PHRQ_io**)phreeqc;
  }
  internal static unsafe void ReleaseQmStorage(NativeLayout.qm* storage)
  {
    DestroyQdTree((NativeLayout.qd*)storage);
  }
  /// <summary>
  /// Returns the cxxKinetics pointer held in the first field of the zy holder. Ownership stays with
  /// the holder.
  /// </summary>
  internal static unsafe cxxKinetics* GetKineticsHandle(NativeLayout.zy* holder)
  {
    return *(cxxKinetics**)holder;
  }
  internal static unsafe int* AsIntPointerZz(NativeLayout.zz* _Val)
  {
    return (int*)_Val;
  }
  internal static unsafe int* AsIntPointerAaa(NativeLayout.aaa* _Val)
  {
    return (int*)_Val;
  }
  internal static unsafe NativeLayout.rg._Node** NodeHandleOfRg(NativeLayout.rg._Node* _Pnode)
  {
    return (NativeLayout.rg._Node**)_Pnode;
  }
  internal static unsafe void FreeRmNode(NativeLayout.rm* allocator, NativeLayout.rg._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe NativeLayout.po.iterator* AdvancePoIterator(NativeLayout.po.iterator* iterator)
  {
    IncrementPoIterator((NativeLayout.po.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.po.iterator* AdvancePoIteratorBackward(NativeLayout.po.iterator* iterator)
  {
    DecrementPoIterator((NativeLayout.po.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.zr.iterator* AdvanceZrIterator(NativeLayout.zr.iterator* iterator)
  {
    IncrementZrIterator((NativeLayout.zr.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.zr.iterator* AdvanceZrIteratorBackward(NativeLayout.zr.iterator* iterator)
  {
    DecrementZrIterator((NativeLayout.zr.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.zs.iterator* AdvanceZsIterator(NativeLayout.zs.iterator* iterator)
  {
    IncrementZsIterator((NativeLayout.zs.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.zs.iterator* AdvanceZsIteratorBackward(NativeLayout.zs.iterator* iterator)
  {
    DecrementZsIterator((NativeLayout.zs.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.aab._Node** NodeHandleOfAab(NativeLayout.aab._Node* _Pnode)
  {
    return (NativeLayout.aab._Node**)_Pnode;
  }
  internal static unsafe NativeLayout.aac._Node** NodeHandleOfAac(NativeLayout.aac._Node* _Pnode)
  {
    return (NativeLayout.aac._Node**)_Pnode;
  }
  internal static unsafe NativeLayout.qd.iterator* AdvanceQdIterator(NativeLayout.qd.iterator* iterator)
  {
    IncrementQdIterator((NativeLayout.qd.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe void FreeAagNode(NativeLayout.aag* allocator, NativeLayout.ps._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe void FreeAahNode(NativeLayout.aah* allocator, NativeLayout.aab._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe void FreeAaiNode(NativeLayout.aai* allocator, NativeLayout.aac._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe int* AsIntPointerAaw(NativeLayout.aaw* _Val)
  {
    return (int*)_Val;
  }
  internal static unsafe int* AsIntPointerAax(NativeLayout.aax* _Val)
  {
    return (int*)_Val;
  }
  internal static unsafe int* AsIntPointerAau(NativeLayout.aau* _Val)
  {
    return (int*)_Val;
  }
  internal static unsafe int* AsIntPointerAat(NativeLayout.aat* _Val)
  {
    return (int*)_Val;
  }
  internal static unsafe int* AsIntPointerAav(NativeLayout.aav* _Val)
  {
    return (int*)_Val;
  }
  internal static unsafe NativeLayout.aay._Node** NodeHandleOfAay(NativeLayout.aay._Node* _Pnode)
  {
    return (NativeLayout.aay._Node**)_Pnode;
  }
  internal static unsafe NativeLayout.aaz._Node** NodeHandleOfAaz(NativeLayout.aaz._Node* _Pnode)
  {
    return (NativeLayout.aaz._Node**)_Pnode;
  }
  internal static unsafe NativeLayout.aba._Node** NodeHandleOfAba(NativeLayout.aba._Node* _Pnode)
  {
    return (NativeLayout.aba._Node**)_Pnode;
  }
  internal static unsafe NativeLayout.abb._Node** NodeHandleOfAbb(NativeLayout.abb._Node* _Pnode)
  {
    return (NativeLayout.abb._Node**)_Pnode;
  }
  internal static unsafe NativeLayout.abc._Node** NodeHandleOfAbc(NativeLayout.abc._Node* _Pnode)
  {
    return (NativeLayout.abc._Node**)_Pnode;
  }
  /// <summary>
  /// Treats both pb objects as ov, assigns source into target through AssignOv, and returns target
  /// so assignments can chain.
  /// </summary>
  internal static unsafe NativeLayout.pb* AssignOvVector(NativeLayout.pb* target, NativeLayout.pb* source)
  {
    AssignOv((NativeLayout.ov*)target, (NativeLayout.ov*)source);
    return target;
  }
  /// <summary>
  /// Releases the NativeRecord17 contents through TidyKv. ReleaseKwStorage below does the same for
  /// NativeRecord16.
  /// </summary>
  internal static unsafe void ReleaseKvStorage(NativeLayout.NativeRecord17* storage)
  {
    TidyKv(storage);
  }
  internal static unsafe void ReleaseKwStorage(NativeLayout.NativeRecord16* storage)
  {
    TidyKw(storage);
  }
  internal static unsafe void FreeMnSurfaceComp(NativeLayout.mn* allocator, cxxSurfaceComp* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe void FreeMoSurfaceCharge(NativeLayout.mo* allocator, cxxSurfaceCharge* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe void FreePkNode(NativeLayout.pk* allocator, NativeLayout.pf._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe NativeLayout.ud.iterator* AdvanceUdIterator(NativeLayout.ud.iterator* iterator)
  {
    IncrementUdIterator((NativeLayout.ud.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.ud.iterator* AdvanceUdIteratorBackward(NativeLayout.ud.iterator* iterator)
  {
    DecrementUdIterator((NativeLayout.ud.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.vc.iterator* AdvanceVcIterator(NativeLayout.vc.iterator* iterator)
  {
    IncrementVcIterator((NativeLayout.vc.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.vc.iterator* AdvanceVcIteratorBackward(NativeLayout.vc.iterator* iterator)
  {
    DecrementVcIterator((NativeLayout.vc.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.aaq.iterator* AdvanceAaqIterator(NativeLayout.aaq.iterator* iterator)
  {
    IncrementAaqIterator((NativeLayout.aaq.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.aaq.iterator* AdvanceAaqIteratorBackward(NativeLayout.aaq.iterator* iterator)
  {
    DecrementAaqIterator((NativeLayout.aaq.const_iterator*)iterator);
    return iterator;
  }
  /// <summary>
  /// Frees one cell_data through delete. The count argument does not change what is passed.
  /// </summary>
  internal static unsafe void FreeAbmCellData(NativeLayout.abm* allocator, cell_data* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe void FreeAbnNode(NativeLayout.abn* allocator, NativeLayout.aba._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe void FreeAboNode(NativeLayout.abo* allocator, NativeLayout.ug._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe void FreeAbpNode(NativeLayout.abp* allocator, NativeLayout.vf._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe NativeLayout.aar.iterator* AdvanceAarIterator(NativeLayout.aar.iterator* iterator)
  {
    IncrementAarIterator((NativeLayout.aar.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe void FreeAbuNode(NativeLayout.abu* allocator, NativeLayout.abb._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe NativeLayout.aar.iterator* AdvanceAarIteratorBackward(NativeLayout.aar.iterator* iterator)
  {
    DecrementAarIterator((NativeLayout.aar.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.aas.iterator* AdvanceAasIterator(NativeLayout.aas.iterator* iterator)
  {
    IncrementAasIterator((NativeLayout.aas.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.aas.iterator* AdvanceAasIteratorBackward(NativeLayout.aas.iterator* iterator)
  {
    DecrementAasIterator((NativeLayout.aas.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.aao.iterator* AdvanceAaoIterator(NativeLayout.aao.iterator* iterator)
  {
    IncrementAaoIterator((NativeLayout.aao.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.aao.iterator* AdvanceAaoIteratorBackward(NativeLayout.aao.iterator* iterator)
  {
    DecrementAaoIterator((NativeLayout.aao.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.aap.iterator* AdvanceAapIterator(NativeLayout.aap.iterator* iterator)
  {
    IncrementAapIterator((NativeLayout.aap.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe NativeLayout.aap.iterator* AdvanceAapIteratorBackward(NativeLayout.aap.iterator* iterator)
  {
    DecrementAapIterator((NativeLayout.aap.const_iterator*)iterator);
    return iterator;
  }
  internal static unsafe void FreeAbwNode(NativeLayout.abw* allocator, NativeLayout.aay._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe void FreeAbxNode(NativeLayout.abx* allocator, NativeLayout.aaz._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  internal static unsafe void FreeAbyNode(NativeLayout.aby* allocator, NativeLayout.abc._Node* _Ptr, ulong count)
  {
    delete(_Ptr);
  }
  /// <summary>
  /// Construct-in-place for cxxSurfaceComp. On a null _Ptr nothing happens. If
  /// CopyConstructSurfaceComp throws, the finally block calls delete(_Ptr, _Ptr) before the
  /// exception leaves.
  /// </summary>
  internal static unsafe void ConstructMnSurfaceCompAt(NativeLayout.mn* allocator, cxxSurfaceComp* _Ptr, cxxSurfaceComp* _Val)
  {
    bool constructed = false;
    try
    {
      if (_Ptr == null)
      {
        constructed = true;
      }
      else
      {
        CopyConstructSurfaceComp(_Ptr, _Val);
        constructed = true;
      }
    }
    finally
    {
      if (!constructed)
      {
        delete(_Ptr, _Ptr);
      }
    }
  }
}
