// Replacement for the C runtime functions that the module calls. Memory comes from the process heap
// through NativeMemory, so whatever malloc gives, delete and free both release.
using System;
using System.Runtime.InteropServices;

internal static unsafe partial class Module1
{
  internal static unsafe void delete(void* p)
  {
    NativeMemory.Free(p);
  }
  /// <summary>
  /// Pairs with construction in place: the storage belongs to the caller, so nothing is released.
  /// </summary>
  internal static unsafe void delete(void* p, void* place)
  {
  }
  internal static unsafe void* malloc(ulong size)
  {
    return NativeMemory.Alloc((nuint)size);
  }
  internal static unsafe void free(void* p)
  {
    NativeMemory.Free(p);
  }
  /// <summary>
  /// Bytes compare as unsigned. The comparison stops at the first difference, at a NUL, or after n
  /// bytes.
  /// </summary>
  internal static unsafe int strncmp(sbyte* a, sbyte* b, ulong n)
  {
    for (ulong i = 0; i < n; i++)
    {
      byte left = (byte)a[i];
      byte right = (byte)b[i];
      if (left != right)
      {
        return left - right;
      }
      if (left == 0)
      {
        break;
      }
    }
    return 0;
  }
  internal static int _isnan(double x)
  {
    if (double.IsNaN(x))
    {
      return 1;
    }
    return 0;
  }
  /// <summary>
  /// function runs once, when the process exits.
  /// </summary>
  internal static unsafe int _atexit_m(delegate*<void> function)
  {
    IntPtr address = (IntPtr)function;
    AppDomain.CurrentDomain.ProcessExit += (sender, arguments) => ((delegate*<void>)address)();
    return 0;
  }
}
