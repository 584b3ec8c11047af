/*
 * Tests helpers that copy-construct engine objects in place and read or write their leading
 * fields. Constructed copies must own their data independently of the source.
 */
using Xunit;

public unsafe class EngineTests
{
  [Fact]
  public void ConstructComponentAtCopiesTheName()
  {
    cxxSScomp source;
    source.name = Native.MakeBi("Calcite");
    // A null target is expected to be accepted with no effect.
    Module1.ConstructRcComponentAt(null, null, &source);
    cxxSScomp* target = (cxxSScomp*)Module1.malloc((ulong)sizeof(cxxSScomp));
    Module1.ConstructRcComponentAt(null, target, &source);
    // Changing the source name afterwards shows the target holds a separate copy of "Calcite".
    source.name._Ptr[0] = (sbyte)'X';
    Assert.Equal("Calcite", Native.Text(&target->name));
  }

  [Fact]
  public void ConstructCurveObjectAtCopiesTheValues()
  {
    double* values = stackalloc double[] { 0.5d, 1.5d };
    CurveObject source;
    source.x._First = values;
    source.x._Last = values + 2;
    source.x._End = values + 2;
    CurveObject target;
    Module1.ConstructSsCurveObjectAt(null, &target, &source);
    // Same check for the double vector: changing the source's 1.5 to 7 leaves the copy's 1.5.
    values[1] = 7d;
    NativeLayout.NativeRecord18* copy = Module1.AsGyFromCurveObject(&target);
    Assert.Equal(2L, copy->_Last - copy->_First);
    Assert.Equal(new[] { 0.5d, 1.5d }, new[] { copy->_First[0], copy->_First[1] });
  }

  [Fact]
  public void FirstFieldsReadAndWrite()
  {
    cxxSurfDL layer = default;
    // A double written to the layer is read back unchanged.
    Module1.WriteDoubleAt(&layer, 2.25d);
    Assert.Equal(2.25d, Module1.ReadDoubleAt(&layer));
    PHRQ_io io;
    Phreeqc phreeqc;
    phreeqc.io = &io;
    // GetIoHandle returns the io pointer stored in the Phreeqc object.
    Assert.True(Module1.GetIoHandle(&phreeqc) == &io);
  }
}
