/// <summary>
/// Declares fixed memory layouts that the StandardLibrary helpers and the engine structs read and
/// write through raw pointers: binary trees of TreeNode under a sentinel head, three-pointer
/// vectors, pointer-and-length strings, singly linked list nodes, one-value wrappers and empty
/// marker types. A tree container pairs _Head with _Size, a vector keeps _First, _Last and _End,
/// and each iterator type holds one pointer that an Increment or Decrement helper moves. These C#
/// structs use sequential layout by default, so the field order sets every offset the helpers rely
/// on, and reordering or adding fields shifts them. Storage behind the pointers comes from malloc
/// and goes back through free or delete.
/// </summary>
internal static unsafe class NativeLayout
{
  /// <summary>
  /// One node of a tree. The head is a sentinel with _Isnil = 1 whose _Parent is the root, _Left
  /// the leftmost and _Right the rightmost node; a missing child, and the root's parent, is the
  /// head. An empty tree's head points at itself three times.
  /// </summary>
  internal struct TreeNode
  {
    internal TreeNode* _Left;
    internal TreeNode* _Parent;
    internal TreeNode* _Right;
    /// <summary>
    /// _Isnil is the only end test that NextNode, PreviousNode and EraseSubtree apply, so each real
    /// node must keep it at 0 and the head nonzero; those walks follow links without a null check
    /// and rely on every missing link pointing at the head.
    /// </summary>
    internal byte _Isnil;
  }
  /// <summary>
  /// A tree container: _Head points at the sentinel and _Size counts the elements. DestroyKlTree
  /// passes both to EraseTree, which frees every node and then the head; on an empty tree the head
  /// is its own root, so EraseSubtree stops at once, only the head is freed, and _Head ends null
  /// with _Size 0.
  /// </summary>
  internal struct kl
  {
    internal TreeNode* _Head;
    internal ulong _Size;
    /// <summary>
    /// The end position is the head itself. With elements 1, 2, 3 and 2 at the root,
    /// IncrementKlIterator from 3 climbs while the node is its parent's right child and stops at
    /// the head; DecrementKlIterator from the head returns its _Right, which is 3.
    /// </summary>
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  /// <summary>
  /// Same layout and rules as kl, as are ow, qc, qd, sj, ua and uz; each has its own Increment and
  /// Destroy helpers built on NextNode and EraseTree in the same pattern.
  /// </summary>
  internal struct ou
  {
    internal TreeNode* _Head;
    internal ulong _Size;
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct ow
  {
    internal TreeNode* _Head;
    internal ulong _Size;
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct qc
  {
    internal TreeNode* _Head;
    internal ulong _Size;
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct qd
  {
    internal TreeNode* _Head;
    internal ulong _Size;
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct sj
  {
    internal TreeNode* _Head;
    internal ulong _Size;
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct ua
  {
    internal TreeNode* _Head;
    internal ulong _Size;
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct uz
  {
    internal TreeNode* _Head;
    internal ulong _Size;
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  /// <summary>
  /// Head and size only, laid out like kl and alike through vb, so a head stored here follows the
  /// TreeNode rules: an empty tree's head links to itself and _Size is 0.
  /// </summary>
  internal struct oy
  {
    internal TreeNode* _Head;
    internal ulong _Size;
  }
  internal struct oz
  {
    internal TreeNode* _Head;
    internal ulong _Size;
  }
  internal struct qk
  {
    internal TreeNode* _Head;
    internal ulong _Size;
  }
  internal struct qm
  {
    internal TreeNode* _Head;
    internal ulong _Size;
  }
  internal struct rt
  {
    internal TreeNode* _Head;
    internal ulong _Size;
  }
  internal struct sn
  {
    internal TreeNode* _Head;
    internal ulong _Size;
  }
  internal struct uc
  {
    internal TreeNode* _Head;
    internal ulong _Size;
  }
  internal struct vb
  {
    internal TreeNode* _Head;
    internal ulong _Size;
  }
  /// <summary>
  /// Iterator types alone, alike through zs: each holds one TreeNode pointer, and
  /// IncrementAaoIterator and DecrementAaoIterator move it in order through NextNode and
  /// PreviousNode, which follow only the tree's links and never compare stored values.
  /// </summary>
  internal struct aao
  {
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct aap
  {
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct aaq
  {
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct aar
  {
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct aas
  {
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  /// <summary>
  /// IncrementIyIterator moves this iterator forward; arriving at the head marks the end.
  /// </summary>
  internal struct iy
  {
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct ja
  {
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct jk
  {
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct ox
  {
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct po
  {
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct qb
  {
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct ud
  {
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct vc
  {
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct vm
  {
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct xg
  {
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct xh
  {
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct xi
  {
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct xj
  {
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct zr
  {
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  internal struct zs
  {
    internal struct iterator
    {
      internal TreeNode* _Ptr;
    }
    internal struct const_iterator
    {
      internal TreeNode* _Ptr;
    }
  }
  /// <summary>
  /// A vector of doubles: _First is the start, _Last one past the last value and _End one past the
  /// storage. Holding 3 values in room for 4 gives _Last = _First + 3 and _End = _First + 4; after
  /// AssignOv, _End equals _Last.
  /// </summary>
  internal struct ov
  {
    internal double* _First;
    internal double* _Last;
    internal double* _End;
    internal struct iterator
    {
      /// <summary>
      /// IncrementOvIterator advances this pointer by one element, which is 8 bytes.
      /// </summary>
      internal double* _Ptr;
    }
    internal struct const_iterator
    {
      internal double* _Ptr;
    }
  }
  internal struct pb
  {
    internal double* _First;
    internal double* _Last;
    internal double* _End;
  }
  /// <summary>
  /// The double vector that ResizeDoubleVector grows and that CurveObject.x holds;
  /// CopyConstructCurveObject gives a copy its own storage with _End equal to _Last.
  /// </summary>
  internal struct NativeRecord18
  {
    internal double* _First;
    internal double* _Last;
    internal double* _End;
  }
  /// <summary>
  /// A vector of uint resized by ResizeWordVector: growing from 2 to 5 elements keeps the first 2
  /// and fills indices 2 to 4 with the given value. ResizeLongVector treats the long vector below
  /// the same way.
  /// </summary>
  internal struct NativeRecord21
  {
    internal uint* _First;
    internal uint* _Last;
    internal uint* _End;
  }
  internal struct NativeRecord09
  {
    internal long* _First;
    internal long* _Last;
    internal long* _End;
  }
  /// <summary>
  /// A vector of bi strings. InsertRangeHcWithTag moves the old elements bytewise, so each existing
  /// string's buffer passes to the new storage without a second copy, while inserted strings get
  /// their own buffers through CopyBi.
  /// </summary>
  internal struct NativeRecord45
  {
    internal bi* _First;
    internal bi* _Last;
    internal bi* _End;
  }
  /// <summary>
  /// Byte vectors, laid out alike through yw; the Tidy helpers free _First and set all three
  /// pointers to null, so a repeated Tidy call only frees null, which NativeMemory.Free ignores.
  /// </summary>
  internal struct NativeRecord05
  {
    internal byte* _First;
    internal byte* _Last;
    internal byte* _End;
  }
  internal struct NativeRecord10
  {
    internal byte* _First;
    internal byte* _Last;
    internal byte* _End;
  }
  internal struct NativeRecord11
  {
    internal byte* _First;
    internal byte* _Last;
    internal byte* _End;
  }
  internal struct NativeRecord13
  {
    internal byte* _First;
    internal byte* _Last;
    internal byte* _End;
  }
  internal struct NativeRecord16
  {
    internal byte* _First;
    internal byte* _Last;
    internal byte* _End;
  }
  internal struct NativeRecord17
  {
    internal byte* _First;
    internal byte* _Last;
    internal byte* _End;
  }
  internal struct NativeRecord47
  {
    internal byte* _First;
    internal byte* _Last;
    internal byte* _End;
  }
  internal struct kx
  {
    internal byte* _First;
    internal byte* _Last;
    internal byte* _End;
  }
  internal struct yu
  {
    internal byte* _First;
    internal byte* _Last;
    internal byte* _End;
  }
  internal struct yw
  {
    internal byte* _First;
    internal byte* _Last;
    internal byte* _End;
  }
  /// <summary>
  /// A string: _Ptr is malloc'd and NUL-terminated, or null when the string is empty.
  /// </summary>
  internal struct bi
  {
    internal sbyte* _Ptr;
    /// <summary>
    /// _Size counts characters without the terminating NUL: for "abc" it is 3, and CopyBi allocates
    /// 4 bytes.
    /// </summary>
    internal ulong _Size;
  }
  /// <summary>
  /// Same pointer-and-length layout as bi, alike through pl.
  /// </summary>
  internal struct qo
  {
    internal sbyte* _Ptr;
    internal ulong _Size;
  }
  internal struct qw
  {
    internal sbyte* _Ptr;
    internal ulong _Size;
  }
  internal struct sp
  {
    internal sbyte* _Ptr;
    internal ulong _Size;
  }
  internal struct uf
  {
    internal sbyte* _Ptr;
    internal ulong _Size;
  }
  internal struct vd
  {
    internal sbyte* _Ptr;
    internal ulong _Size;
  }
  internal struct vq
  {
    internal sbyte* _Ptr;
    internal ulong _Size;
  }
  internal struct xw
  {
    internal sbyte* _Ptr;
    internal ulong _Size;
  }
  internal struct xx
  {
    internal sbyte* _Ptr;
    internal ulong _Size;
  }
  internal struct xy
  {
    internal sbyte* _Ptr;
    internal ulong _Size;
  }
  internal struct xz
  {
    internal sbyte* _Ptr;
    internal ulong _Size;
  }
  internal struct yz
  {
    internal sbyte* _Ptr;
    internal ulong _Size;
  }
  internal struct pi
  {
    internal sbyte* _Ptr;
    internal ulong _Size;
  }
  internal struct pj
  {
    internal sbyte* _Ptr;
    internal ulong _Size;
  }
  internal struct pl
  {
    internal sbyte* _Ptr;
    internal ulong _Size;
  }
  /// <summary>
  /// A position in a bi vector. InsertRangeHcWithTag subtracts pointers to get the counts before
  /// and after it as unsigned numbers, so _Ptr must lie between the vector's _First and _Last; with
  /// 5 elements and _Ptr at index 2, 2 elements stay before the inserted range and 3 follow it.
  /// </summary>
  internal struct gp
  {
    internal bi* _Ptr;
  }
  /// <summary>
  /// List node layouts, alike through zf: each node links forward only, through _Next, and carries
  /// no value field.
  /// </summary>
  internal struct aab
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct aac
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct aay
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct aaz
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct aba
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct abb
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct abc
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct pc
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct pf
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct pg
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct ps
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct pt
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct qz
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct rb
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct rg
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct rv
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct st
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct ug
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct uh
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct uw
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct vf
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct vg
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct vr
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct yb
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct yc
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct yd
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct ye
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct ze
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  internal struct zf
  {
    internal struct _Node
    {
      internal _Node* _Next;
    }
  }
  /// <summary>
  /// Wrappers around one int, alike through zz, each with the size and alignment of int.
  /// </summary>
  internal struct aaa
  {
    internal int _Value;
  }
  internal struct aat
  {
    internal int _Value;
  }
  internal struct aau
  {
    internal int _Value;
  }
  internal struct aav
  {
    internal int _Value;
  }
  internal struct aaw
  {
    internal int _Value;
  }
  internal struct aax
  {
    internal int _Value;
  }
  internal struct km
  {
    internal int _Value;
  }
  internal struct pq
  {
    internal int _Value;
  }
  internal struct pr
  {
    internal int _Value;
  }
  internal struct ru
  {
    internal int _Value;
  }
  internal struct ue
  {
    internal int _Value;
  }
  internal struct ve
  {
    internal int _Value;
  }
  internal struct zz
  {
    internal int _Value;
  }
  internal struct nk
  {
    internal double _Value;
  }
  internal struct nw
  {
    internal double _Value;
  }
  internal struct zy
  {
    internal cxxKinetics* _Value;
  }
  internal struct ios_base
  {
    /// <summary>
    /// SetIosFlags replaces only the bits under its mask: with _Flags 0b1001, flags 0b0110 and mask
    /// 0b0011, the field becomes 0b1010 and 0b1001 is returned.
    /// </summary>
    internal int _Flags;
  }
  /// <summary>
  /// Types with no fields, alike through uv; each still takes 1 byte as a C# struct, so sizeof and
  /// addresses stay valid.
  /// </summary>
  internal struct aag
  {
  }
  internal struct aah
  {
  }
  internal struct aai
  {
  }
  internal struct abm
  {
  }
  internal struct abn
  {
  }
  internal struct abo
  {
  }
  internal struct abp
  {
  }
  internal struct abu
  {
  }
  internal struct abw
  {
  }
  internal struct abx
  {
  }
  internal struct aby
  {
  }
  internal struct lt
  {
  }
  internal struct ly
  {
  }
  internal struct lz
  {
  }
  internal struct mc
  {
  }
  internal struct mn
  {
  }
  internal struct mo
  {
  }
  internal struct mp
  {
  }
  internal struct mq
  {
  }
  internal struct pd
  {
  }
  internal struct ph
  {
  }
  internal struct pk
  {
  }
  internal struct pw
  {
  }
  internal struct qx
  {
  }
  internal struct qy
  {
  }
  internal struct ra
  {
  }
  internal struct rc
  {
  }
  internal struct rf
  {
  }
  internal struct rh
  {
  }
  internal struct rk
  {
  }
  internal struct rm
  {
  }
  internal struct ro
  {
  }
  internal struct rw
  {
  }
  internal struct sq
  {
  }
  internal struct ss
  {
  }
  internal struct sv
  {
  }
  internal struct uj
  {
  }
  internal struct vi
  {
  }
  internal struct vv
  {
  }
  internal struct wu
  {
  }
  internal struct yj
  {
  }
  internal struct yk
  {
  }
  internal struct yl
  {
  }
  internal struct ym
  {
  }
  internal struct yn
  {
  }
  internal struct yo
  {
  }
  internal struct yp
  {
  }
  internal struct yq
  {
  }
  internal struct zg
  {
  }
  internal struct zh
  {
  }
  internal struct jl
  {
  }
  /// <summary>
  /// Passed by value to InsertRangeHcWithTag, which never reads it.
  /// </summary>
  internal struct forward_iterator_tag
  {
  }
  internal struct ut
  {
  }
  internal struct uv
  {
  }
}
