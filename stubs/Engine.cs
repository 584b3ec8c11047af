// Stand-ins for the engine's types, which this module only points at or copies: the engine itself
// is not rebuilt. Each holds just the fields the module reads, and the routines give an instance
// its output switches and a component its own copy of its name or values.
using System.Runtime.InteropServices;

/// <summary>
/// Carries only three output switches and a selected-output file name, whereas the engine's
/// IPhreeqc class holds far more state, such as its calculation engine and output buffers.
/// </summary>
internal struct IPhreeqc
{
  internal bool OutputStringOn;
  internal bool SelectedOutputFileOn;
  internal bool SelectedOutputStringOn;
  internal NativeLayout.bi SelectedOutputFileName;
}
internal unsafe struct Phreeqc
{
  internal PHRQ_io* io;
}
internal struct cxxSurfDL
{
  internal double value;
}
internal struct cxxSScomp
{
  internal NativeLayout.bi name;
}
internal struct cxxKineticsComp
{
  internal NativeLayout.bi name;
}
internal struct cxxExchComp
{
  internal NativeLayout.bi name;
}
internal struct cxxGasComp
{
  internal NativeLayout.bi name;
}
internal struct cxxSurfaceComp
{
  internal NativeLayout.bi name;
}
internal struct CurveObject
{
  internal NativeLayout.NativeRecord18 x;
}
internal struct PHRQ_io
{
}
internal struct cxxKinetics
{
}
internal struct cxxSS
{
}
internal struct system_species
{
}
internal struct unknown
{
}
internal struct master_isotope
{
}
internal struct calculate_value
{
}
internal struct isotope_ratio
{
}
internal struct isotope_alpha
{
}
internal struct isotope
{
}
internal struct name_coef
{
}
internal struct rxn_token
{
}
internal struct cell_data
{
}
internal struct cxxSurfaceCharge
{
}

internal static unsafe partial class Module1
{
  internal static unsafe void InstanceSetOutputStringOn(IPhreeqc* instance, bool value)
  {
    instance->OutputStringOn = value;
  }
  internal static unsafe void InstanceSetSelectedOutputFileOn(IPhreeqc* instance, bool value)
  {
    instance->SelectedOutputFileOn = value;
  }
  internal static unsafe void InstanceSetSelectedOutputStringOn(IPhreeqc* instance, bool value)
  {
    instance->SelectedOutputStringOn = value;
  }
  /// <summary>
  /// The instance keeps its own copy of filename; null gives an empty name.
  /// </summary>
  internal static unsafe void InstanceSetSelectedOutputFileName(IPhreeqc* instance, sbyte* filename)
  {
    NativeLayout.bi source;
    source._Ptr = filename;
    source._Size = 0;
    if (filename != null)
    {
      source._Size = (ulong)MemoryMarshal.CreateReadOnlySpanFromNullTerminated((byte*)filename).Length;
    }
    NativeLayout.bi old = instance->SelectedOutputFileName;
    CopyBi(&instance->SelectedOutputFileName, &source);
    DestroyBi(&old);
  }
  internal static unsafe void CopyConstructSsComp(cxxSScomp* target, cxxSScomp* source)
  {
    CopyBi(&target->name, &source->name);
  }
  internal static unsafe void CopyConstructKineticsComp(cxxKineticsComp* target, cxxKineticsComp* source)
  {
    CopyBi(&target->name, &source->name);
  }
  internal static unsafe void CopyConstructExchComp(cxxExchComp* target, cxxExchComp* source)
  {
    CopyBi(&target->name, &source->name);
  }
  internal static unsafe void CopyConstructGasComp(cxxGasComp* target, cxxGasComp* source)
  {
    CopyBi(&target->name, &source->name);
  }
  internal static unsafe void CopyConstructSurfaceComp(cxxSurfaceComp* target, cxxSurfaceComp* source)
  {
    CopyBi(&target->name, &source->name);
  }
  internal static unsafe void CopyConstructCurveObject(CurveObject* target, CurveObject* source)
  {
    CopyVector(ref target->x._First, ref target->x._Last, ref target->x._End, source->x._First, source->x._Last);
  }
}
