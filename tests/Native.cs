using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// Builds and reads native strings the way the module lays them out.
/// </summary>
internal static unsafe class Native
{
  internal static NativeLayout.bi MakeBi(string text)
  {
    byte[] bytes = Encoding.UTF8.GetBytes(text);
    NativeLayout.bi s;
    s._Size = (ulong)bytes.Length;
    s._Ptr = (sbyte*)Module1.malloc((ulong)bytes.Length + 1);
    Marshal.Copy(bytes, 0, (nint)s._Ptr, bytes.Length);
    s._Ptr[bytes.Length] = 0;
    return s;
  }
  internal static string Text(NativeLayout.bi* s)
  {
    return Marshal.PtrToStringUTF8((nint)s->_Ptr, (int)s->_Size);
  }
}
