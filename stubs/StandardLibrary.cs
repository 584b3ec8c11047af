// Replacement for the C++ standard library routines that the module calls: tree iterators and
// tree release, vectors, strings and stream flags, over the layouts of NativeLayout. Storage comes
// from malloc and goes back through free or delete.
using System;

internal static unsafe partial class Module1
{
  /// <summary>
  /// The in-order next node; from the last node, the head.
  /// </summary>
  private static unsafe NativeLayout.TreeNode* NextNode(NativeLayout.TreeNode* node)
  {
    if (node->_Right->_Isnil == 0)
    {
      node = node->_Right;
      while (node->_Left->_Isnil == 0)
      {
        node = node->_Left;
      }
      return node;
    }
    NativeLayout.TreeNode* parent = node->_Parent;
    while (parent->_Isnil == 0 && node == parent->_Right)
    {
      node = parent;
      parent = node->_Parent;
    }
    return parent;
  }
  /// <summary>
  /// The in-order previous node; from the head, the rightmost node.
  /// </summary>
  private static unsafe NativeLayout.TreeNode* PreviousNode(NativeLayout.TreeNode* node)
  {
    if (node->_Isnil != 0)
    {
      return node->_Right;
    }
    if (node->_Left->_Isnil == 0)
    {
      node = node->_Left;
      while (node->_Right->_Isnil == 0)
      {
        node = node->_Right;
      }
      return node;
    }
    NativeLayout.TreeNode* parent = node->_Parent;
    while (parent->_Isnil == 0 && node == parent->_Left)
    {
      node = parent;
      parent = node->_Parent;
    }
    return parent;
  }
  internal static unsafe void IncrementAaoIterator(NativeLayout.aao.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementAaoIterator(NativeLayout.aao.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementAapIterator(NativeLayout.aap.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementAapIterator(NativeLayout.aap.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementAaqIterator(NativeLayout.aaq.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementAaqIterator(NativeLayout.aaq.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementAarIterator(NativeLayout.aar.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementAarIterator(NativeLayout.aar.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementAasIterator(NativeLayout.aas.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementAasIterator(NativeLayout.aas.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementIyIterator(NativeLayout.iy.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementJaIterator(NativeLayout.ja.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementJkIterator(NativeLayout.jk.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementKlIterator(NativeLayout.kl.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementKlIterator(NativeLayout.kl.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementOuIterator(NativeLayout.ou.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementOuIterator(NativeLayout.ou.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementOwIterator(NativeLayout.ow.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementOwIterator(NativeLayout.ow.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementOxIterator(NativeLayout.ox.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementOxIterator(NativeLayout.ox.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementPoIterator(NativeLayout.po.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementPoIterator(NativeLayout.po.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementQbIterator(NativeLayout.qb.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementQbIterator(NativeLayout.qb.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementQcIterator(NativeLayout.qc.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementQdIterator(NativeLayout.qd.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementSjIterator(NativeLayout.sj.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementSjIterator(NativeLayout.sj.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementUaIterator(NativeLayout.ua.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementUaIterator(NativeLayout.ua.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementUdIterator(NativeLayout.ud.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementUdIterator(NativeLayout.ud.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementUzIterator(NativeLayout.uz.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementUzIterator(NativeLayout.uz.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementVcIterator(NativeLayout.vc.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementVcIterator(NativeLayout.vc.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementVmIterator(NativeLayout.vm.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementVmIterator(NativeLayout.vm.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementXgIterator(NativeLayout.xg.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementXgIterator(NativeLayout.xg.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementXhIterator(NativeLayout.xh.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementXhIterator(NativeLayout.xh.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementXiIterator(NativeLayout.xi.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementXiIterator(NativeLayout.xi.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementXjIterator(NativeLayout.xj.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementXjIterator(NativeLayout.xj.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementZrIterator(NativeLayout.zr.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementZrIterator(NativeLayout.zr.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementZsIterator(NativeLayout.zs.const_iterator* iterator)
  {
    iterator->_Ptr = NextNode(iterator->_Ptr);
  }
  internal static unsafe void DecrementZsIterator(NativeLayout.zs.const_iterator* iterator)
  {
    iterator->_Ptr = PreviousNode(iterator->_Ptr);
  }
  internal static unsafe void IncrementOvIterator(NativeLayout.ov.const_iterator* iterator)
  {
    iterator->_Ptr++;
  }
  /// <summary>
  /// Frees every node and the head, then leaves the tree with no head and size 0.
  /// </summary>
  private static unsafe void EraseTree(ref NativeLayout.TreeNode* _Head, ref ulong _Size)
  {
    EraseSubtree(_Head->_Parent);
    delete(_Head);
    _Head = null;
    _Size = 0;
  }
  private static unsafe void EraseSubtree(NativeLayout.TreeNode* node)
  {
    while (node->_Isnil == 0)
    {
      EraseSubtree(node->_Right);
      NativeLayout.TreeNode* left = node->_Left;
      // Only the node's own storage is freed, whereas a std tree erase also destroys each stored
      // element, so nothing an element owns is released here.
      delete(node);
      node = left;
    }
  }
  internal static unsafe void DestroyKlTree(NativeLayout.kl* tree)
  {
    EraseTree(ref tree->_Head, ref tree->_Size);
  }
  internal static unsafe void DestroyOuTree(NativeLayout.ou* tree)
  {
    EraseTree(ref tree->_Head, ref tree->_Size);
  }
  internal static unsafe void DestroyOwTree(NativeLayout.ow* tree)
  {
    EraseTree(ref tree->_Head, ref tree->_Size);
  }
  internal static unsafe void DestroyQcTree(NativeLayout.qc* tree)
  {
    EraseTree(ref tree->_Head, ref tree->_Size);
  }
  internal static unsafe void DestroyQdTree(NativeLayout.qd* tree)
  {
    EraseTree(ref tree->_Head, ref tree->_Size);
  }
  internal static unsafe void DestroySjTree(NativeLayout.sj* tree)
  {
    EraseTree(ref tree->_Head, ref tree->_Size);
  }
  internal static unsafe void DestroyUaTree(NativeLayout.ua* tree)
  {
    EraseTree(ref tree->_Head, ref tree->_Size);
  }
  internal static unsafe void DestroyUzTree(NativeLayout.uz* tree)
  {
    EraseTree(ref tree->_Head, ref tree->_Size);
  }
  internal static unsafe void DestroyBi(NativeLayout.bi* s)
  {
    free(s->_Ptr);
    s->_Ptr = null;
    s->_Size = 0;
  }
  internal static unsafe NativeLayout.bi* ToBiPointer(NativeLayout.bi* s)
  {
    return s;
  }
  internal static unsafe NativeLayout.bi* FromBiPointer(NativeLayout.bi* s)
  {
    return s;
  }
  /// <summary>
  /// Gives target, raw storage, its own copy of the characters of source.
  /// </summary>
  private static unsafe void CopyBi(NativeLayout.bi* target, NativeLayout.bi* source)
  {
    ulong size = source->_Size;
    target->_Size = size;
    // An empty source leaves _Ptr null, whereas a copied std::string always owns a NUL-terminated
    // buffer, so readers of _Ptr must allow for null.
    if (size == 0)
    {
      target->_Ptr = null;
      return;
    }
    target->_Ptr = (sbyte*)malloc(size + 1);
    Buffer.MemoryCopy(source->_Ptr, target->_Ptr, size, size);
    target->_Ptr[size] = 0;
  }
  private static unsafe void TidyStorage(ref byte* _First, ref byte* _Last, ref byte* _End)
  {
    free(_First);
    _First = null;
    _Last = null;
    _End = null;
  }
  internal static unsafe void TidyKv(NativeLayout.NativeRecord17* storage)
  {
    TidyStorage(ref storage->_First, ref storage->_Last, ref storage->_End);
  }
  internal static unsafe void TidyKw(NativeLayout.NativeRecord16* storage)
  {
    TidyStorage(ref storage->_First, ref storage->_Last, ref storage->_End);
  }
  internal static unsafe void TidyKx(NativeLayout.kx* storage)
  {
    TidyStorage(ref storage->_First, ref storage->_Last, ref storage->_End);
  }
  internal static unsafe void TidyQj(NativeLayout.NativeRecord10* storage)
  {
    TidyStorage(ref storage->_First, ref storage->_Last, ref storage->_End);
  }
  internal static unsafe void TidyQl(NativeLayout.NativeRecord13* storage)
  {
    TidyStorage(ref storage->_First, ref storage->_Last, ref storage->_End);
  }
  internal static unsafe void TidyQn(NativeLayout.NativeRecord11* storage)
  {
    TidyStorage(ref storage->_First, ref storage->_Last, ref storage->_End);
  }
  internal static unsafe void TidyQp(NativeLayout.NativeRecord47* storage)
  {
    TidyStorage(ref storage->_First, ref storage->_Last, ref storage->_End);
  }
  internal static unsafe void TidySo(NativeLayout.NativeRecord05* storage)
  {
    TidyStorage(ref storage->_First, ref storage->_Last, ref storage->_End);
  }
  internal static unsafe void TidyYu(NativeLayout.yu* storage)
  {
    TidyStorage(ref storage->_First, ref storage->_Last, ref storage->_End);
  }
  internal static unsafe void TidyYw(NativeLayout.yw* storage)
  {
    TidyStorage(ref storage->_First, ref storage->_Last, ref storage->_End);
  }
  /// <summary>
  /// The vector takes _Newsize elements: the old ones stay, the new ones get the fill value.
  /// </summary>
  private static unsafe void ResizeVector<T>(ref T* _First, ref T* _Last, ref T* _End, ulong _Newsize, T fill) where T : unmanaged
  {
    ulong size = (ulong)(_Last - _First);
    if (_Newsize > (ulong)(_End - _First))
    {
      T* storage = (T*)malloc(_Newsize * (ulong)sizeof(T));
      Buffer.MemoryCopy(_First, storage, size * (ulong)sizeof(T), size * (ulong)sizeof(T));
      free(_First);
      _First = storage;
      _End = storage + _Newsize;
    }
    for (ulong i = size; i < _Newsize; i++)
    {
      _First[i] = fill;
    }
    _Last = _First + _Newsize;
  }
  internal static unsafe void ResizeDoubleVector(NativeLayout.NativeRecord18* vector, ulong _Newsize, double _Val)
  {
    ResizeVector(ref vector->_First, ref vector->_Last, ref vector->_End, _Newsize, _Val);
  }
  internal static unsafe void ResizeWordVector(NativeLayout.NativeRecord21* vector, ulong _Newsize, uint _Val)
  {
    ResizeVector(ref vector->_First, ref vector->_Last, ref vector->_End, _Newsize, _Val);
  }
  internal static unsafe void ResizeLongVector(NativeLayout.NativeRecord09* vector, ulong _Newsize, long _Val)
  {
    ResizeVector(ref vector->_First, ref vector->_Last, ref vector->_End, _Newsize, _Val);
  }
  /// <summary>
  /// Inserts copies of [_First, _Last) before _Where into new storage. The copies are made before
  /// the old storage is freed, so the range may lie in the vector itself.
  /// </summary>
  internal static unsafe void InsertRangeHcWithTag(NativeLayout.NativeRecord45* vector, NativeLayout.gp _Where, NativeLayout.bi* _First, NativeLayout.bi* _Last, NativeLayout.forward_iterator_tag tag)
  {
    ulong count = (ulong)(_Last - _First);
    ulong before = (ulong)(_Where._Ptr - vector->_First);
    ulong after = (ulong)(vector->_Last - _Where._Ptr);
    ulong size = before + count + after;
    // This always allocates new storage of exactly the new size, whereas std::vector::insert
    // reuses spare capacity when the range fits, so every pointer into the vector, _Where
    // included, is stale after each call.
    NativeLayout.bi* storage = (NativeLayout.bi*)malloc(size * (ulong)sizeof(NativeLayout.bi));
    Buffer.MemoryCopy(vector->_First, storage, before * (ulong)sizeof(NativeLayout.bi), before * (ulong)sizeof(NativeLayout.bi));
    for (ulong i = 0; i < count; i++)
    {
      CopyBi(storage + before + i, _First + i);
    }
    Buffer.MemoryCopy(_Where._Ptr, storage + before + count, after * (ulong)sizeof(NativeLayout.bi), after * (ulong)sizeof(NativeLayout.bi));
    free(vector->_First);
    vector->_First = storage;
    vector->_Last = storage + size;
    vector->_End = storage + size;
  }
  /// <summary>
  /// Sets the three fields to a new copy of [sourceFirst, sourceLast) without freeing what they
  /// held.
  /// </summary>
  private static unsafe void CopyVector(ref double* _First, ref double* _Last, ref double* _End, double* sourceFirst, double* sourceLast)
  {
    long count = sourceLast - sourceFirst;
    ulong bytes = (ulong)count * sizeof(double);
    double* storage = null;
    if (bytes != 0)
    {
      storage = (double*)malloc(bytes);
      Buffer.MemoryCopy(sourceFirst, storage, bytes, bytes);
    }
    _First = storage;
    _Last = storage + count;
    _End = _Last;
  }
  /// <summary>
  /// The copy is made before the old storage is freed, so a vector assigned to itself keeps its
  /// values.
  /// </summary>
  internal static unsafe NativeLayout.ov* AssignOv(NativeLayout.ov* target, NativeLayout.ov* source)
  {
    double* old = target->_First;
    // New storage is allocated on every assignment, whereas std::vector assignment reuses the
    // target's storage when its capacity suffices; an empty source leaves _First null.
    CopyVector(ref target->_First, ref target->_Last, ref target->_End, source->_First, source->_Last);
    free(old);
    return target;
  }
  /// <summary>
  /// Replaces the bits of mask with those of flags and returns the flags as they were.
  /// </summary>
  internal static unsafe int SetIosFlags(NativeLayout.ios_base* _Iosbase, int flags, int mask)
  {
    int old = _Iosbase->_Flags;
    _Iosbase->_Flags = (old & ~mask) | (flags & mask);
    return old;
  }
}
