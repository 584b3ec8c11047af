/*
 * Checks the integer-power and strict less-than helpers, including negative exponents, zero bases
 * and NaN.
 */
using Xunit;

public unsafe class NumericTests
{
  [Fact]
  public void PowRaisesToIntegerPowers()
  {
    Assert.Equal(243d, Module1.pow(3d, 5));
    // A negative exponent gives the reciprocal: 2^-3 = 1/8 = 0.125.
    Assert.Equal(0.125d, Module1.pow(2d, -3));
    Assert.Equal(1d, Module1.pow(0d, 0));
    Assert.Equal(double.PositiveInfinity, Module1.pow(0d, -1));
    // int.MinValue cannot be negated as an int, yet base 1 must still give 1.
    Assert.Equal(1d, Module1.pow(1d, int.MinValue));
  }

  [Fact]
  public void IsLessThanIsStrictAndFalseForNaN()
  {
    double one = 1d;
    double two = 2d;
    double nan = double.NaN;
    Assert.True(Module1.IsLessThan(null, &one, &two));
    Assert.False(Module1.IsLessThan(null, &two, &one));
    Assert.False(Module1.IsLessThan(null, &one, &one));
    // Any comparison involving NaN is false, whichever side it is on.
    Assert.False(Module1.IsLessThan(null, &nan, &one));
    Assert.False(Module1.IsLessThan(null, &one, &nan));
  }
}
