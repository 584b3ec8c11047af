/*
 * Drives the instance registry: an id from CreateInstance is resolved with GetInstance, and each
 * Set call updates a flag or the file name on that instance. Ids that are unknown, negative or
 * released by RunExitCleanup give IPQ_BADINSTANCE.
 */
using System.Text;
using Xunit;

public unsafe class InstanceTests
{
  [Fact]
  public void SetCallsSwitchTheInstance()
  {
    int id = Module1.CreateInstance();
    IPhreeqc* instance = Module1.GetInstance(id);
    // Non-zero values such as 7 and -1 turn a flag on; 0 turns it off.
    Assert.Equal(IPQ_RESULT.IPQ_OK, Module1.SetOutputStringOn(id, 7));
    Assert.True(instance->OutputStringOn);
    Assert.Equal(IPQ_RESULT.IPQ_OK, Module1.SetSelectedOutputFileOn(id, -1));
    Assert.True(instance->SelectedOutputFileOn);
    Assert.Equal(IPQ_RESULT.IPQ_OK, Module1.SetSelectedOutputStringOn(id, 1));
    Assert.True(instance->SelectedOutputStringOn);
    Assert.Equal(IPQ_RESULT.IPQ_OK, Module1.SetSelectedOutputStringOn(id, 0));
    Assert.False(instance->SelectedOutputStringOn);
    fixed (byte* name = Encoding.ASCII.GetBytes("out.sel\0"))
    {
      Assert.Equal(IPQ_RESULT.IPQ_OK, Module1.SetSelectedOutputFileName(id, (sbyte*)name));
      // Overwriting the caller's buffer after the call shows the name was copied into the
      // instance.
      name[0] = (byte)'x';
    }
    Assert.Equal("out.sel", Native.Text(&instance->SelectedOutputFileName));
    // Passing null clears the stored name to size 0.
    Assert.Equal(IPQ_RESULT.IPQ_OK, Module1.SetSelectedOutputFileName(id, null));
    Assert.Equal(0ul, instance->SelectedOutputFileName._Size);
  }

  [Fact]
  public void UnknownOrReleasedIdIsBadInstance()
  {
    Assert.Equal(IPQ_RESULT.IPQ_BADINSTANCE, Module1.SetOutputStringOn(int.MaxValue, 1));
    Assert.Equal(IPQ_RESULT.IPQ_BADINSTANCE, Module1.SetSelectedOutputFileName(-5, null));
    int id = Module1.CreateInstance();
    // After cleanup, the earlier id no longer resolves.
    Module1.RunExitCleanup();
    Assert.Equal(IPQ_RESULT.IPQ_BADINSTANCE, Module1.SetSelectedOutputFileOn(id, 1));
  }
}
