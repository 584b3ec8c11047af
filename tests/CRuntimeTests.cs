/*
 * Exercises small runtime helpers from unsafe code: byte-wise key comparison, NaN detection,
 * pivot-array allocation and node freeing. Each test calls the Module1 entry point directly and
 * asserts on its result, or only that the call returns.
 */
using System.Text;
using Xunit;

public unsafe class CRuntimeTests
{
  private static int Compare(string left, string right)
  {
    fixed (byte* a = Encoding.Latin1.GetBytes(left + "\0"), b = Encoding.Latin1.GetBytes(right + "\0"))
    {
      sbyte* slotA = (sbyte*)a;
      sbyte* slotB = (sbyte*)b;
      // CompareKeys takes pointers to slots that hold the string pointers, so the addresses of the
      // two locals are passed.
      return Module1.CompareKeys(&slotA, &slotB);
    }
  }

  [Fact]
  public void CompareKeysOrdersByUnsignedBytesUpTo256()
  {
    Assert.True(Compare("abc", "abd") < 0);
    Assert.True(Compare("abd", "abc") > 0);
    Assert.True(Compare("ab", "abc") < 0);
    Assert.Equal(0, Compare("same", "same"));
    // 0xE9 sorts above 'z' (0x7A) only if bytes compare as unsigned; read as sbyte, 0xE9 would be
    // negative.
    Assert.True(Compare("\u00e9", "z") > 0);
    string prefix = new string('k', 256);
    // The strings match over their first 256 characters and differ only at the 257th, yet compare
    // equal, so comparison stops after 256 characters.
    Assert.Equal(0, Compare(prefix + "a", prefix + "b"));
  }

  [Fact]
  public void IsNotANumberIsTrueOnlyForNaN()
  {
    Assert.True(Module1.IsNotANumber(double.NaN));
    Assert.False(Module1.IsNotANumber(double.PositiveInfinity));
    Assert.False(Module1.IsNotANumber(double.NegativeInfinity));
    Assert.False(Module1.IsNotANumber(1.5d));
  }

  [Fact]
  public void DenseAllocPivGivesWritableIntsOrNull()
  {
    // Zero and negative counts are expected to give null rather than a block.
    Assert.True(Module1.DenseAllocPiv(0) == null);
    Assert.True(Module1.DenseAllocPiv(-1) == null);
    int* piv = Module1.DenseAllocPiv(1000);
    for (int i = 0; i < 1000; i++)
    {
      piv[i] = i;
    }
    Assert.Equal(999, piv[999]);
    Module1.DenseFreePiv(piv);
    // Freeing a null pivot array is expected to return quietly.
    Module1.DenseFreePiv(null);
  }

  [Fact]
  public void FreeReleasesMemoryFromMalloc()
  {
    // The test passes if both calls return: a malloc'd block and a null node are both accepted.
    Module1.FreePcNode(null, (NativeLayout.pc._Node*)Module1.malloc(16), 1);
    Module1.FreePcNode(null, null, 0);
  }
}
