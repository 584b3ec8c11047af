/*
 * Checks vector, string and stream helpers against hand-built native layouts. Buffers come from
 * Module1.malloc or the stack, the helper is called through a pointer, and the _First/_Last/_End
 * or _Ptr/_Size fields are read back. Several tests change the source after the call to show that
 * the target received its own copy rather than sharing memory.
 */
using Xunit;

public unsafe class ContainerTests
{
  [Fact]
  public void ResizeDoubleVectorKeepsOldValuesAndZeroFills()
  {
    // default leaves _First null, so the first resize starts from an empty vector.
    NativeLayout.NativeRecord18 vector = default;
    Module1.ResizeDoubleVector(&vector, 2);
    vector._First[0] = 1.5d;
    vector._First[1] = 2.5d;
    // Growing from 2 to 4 keeps 1.5 and 2.5 and fills the two new slots with zero.
    Module1.ResizeDoubleVector(&vector, 4);
    Assert.Equal(new[] { 1.5d, 2.5d, 0d, 0d }, new[] { vector._First[0], vector._First[1], vector._First[2], vector._First[3] });
    Assert.Equal(4L, vector._Last - vector._First);
    // Shrinking to 1 leaves a size of 1 with the first value intact.
    Module1.ResizeDoubleVector(&vector, 1);
    Assert.Equal(1L, vector._Last - vector._First);
    Assert.Equal(1.5d, vector._First[0]);
    Module1.free(vector._First);
  }

  [Fact]
  public void InsertRangeHcInsertsOwnCopiesInOrder()
  {
    NativeLayout.NativeRecord45 vector = default;
    vector._First = (NativeLayout.bi*)Module1.malloc(2 * (ulong)sizeof(NativeLayout.bi));
    vector._First[0] = Native.MakeBi("a");
    vector._First[1] = Native.MakeBi("d");
    vector._Last = vector._First + 2;
    // _End equal to _Last means there is no spare capacity, so the two new elements cannot fit in
    // the existing buffer.
    vector._End = vector._Last;
    NativeLayout.bi* sources = stackalloc NativeLayout.bi[2];
    sources[0] = Native.MakeBi("b");
    sources[1] = Native.MakeBi("c");
    NativeLayout.gp where;
    where._Ptr = vector._First + 1;
    Module1.InsertRangeHc(&vector, where, sources, sources + 2);
    // Overwriting the source's first byte after the insert shows the vector holds copies;
    // otherwise the expected "b" would read "x".
    sources[0]._Ptr[0] = (sbyte)'x';
    Assert.Equal(4L, vector._Last - vector._First);
    string[] texts = new string[4];
    for (int i = 0; i < 4; i++)
    {
      texts[i] = Native.Text(vector._First + i);
    }
    Assert.Equal(new[] { "a", "b", "c", "d" }, texts);
  }

  [Fact]
  public void AssignOvVectorCopiesAndReturnsTarget()
  {
    double* values = stackalloc double[] { 1d, 2d, 3d };
    NativeLayout.pb source;
    source._First = values;
    source._Last = values + 3;
    source._End = values + 3;
    NativeLayout.pb target = default;
    // AssignOvVector returns the target pointer it was given.
    Assert.True(Module1.AssignOvVector(&target, &source) == &target);
    // Changing values after the assignment shows the target has its own buffer.
    values[0] = 9d;
    Assert.Equal(3L, target._Last - target._First);
    Assert.Equal(new[] { 1d, 2d, 3d }, new[] { target._First[0], target._First[1], target._First[2] });
    // Assigning the vector to itself must leave its contents unchanged.
    Module1.AssignOvVector(&target, &target);
    Assert.Equal(2d, target._First[1]);
  }

  [Fact]
  public void InitializeIosBaseSetsFloatFieldOnly()
  {
    NativeLayout.ios_base stream;
    // Starting from 0x2000 | 0x0001, the call is expected to leave 0x1000 | 0x0001. The 0x2000 bit
    // is replaced by 0x1000 and 0x0001 is left alone.
    stream._Flags = 0x2000 | 0x0001;
    Assert.True(Module1.InitializeIosBase(&stream) == &stream);
    Assert.Equal(0x1000 | 0x0001, stream._Flags);
  }

  [Fact]
  public void ReleasesZeroTheirFields()
  {
    NativeLayout.qo text;
    NativeLayout.bi made = Native.MakeBi("name");
    text._Ptr = made._Ptr;
    text._Size = made._Size;
    // After release, both the pointer and the size read zero.
    Module1.ReleaseQoContainer(&text);
    Assert.True(text._Ptr == null);
    Assert.Equal(0ul, text._Size);
    NativeLayout.kx storage;
    storage._First = (byte*)Module1.malloc(8);
    storage._Last = storage._First + 4;
    storage._End = storage._First + 8;
    // All three pointers are nulled, even though _Last and _End differed beforehand.
    Module1.ReleaseKxStorage(&storage);
    Assert.True(storage._First == null && storage._Last == null && storage._End == null);
  }
}
