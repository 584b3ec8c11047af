using System.Collections.Generic;

internal enum IPQ_RESULT
{
  IPQ_OK = 0,
  IPQ_BADINSTANCE = -1,
}

internal static unsafe partial class Module1
{
  private static readonly Dictionary<int, nint> instances = new Dictionary<int, nint>();
  private static int nextInstanceId;
  private static bool exitHandlerRegistered;

  /// <summary>
  /// Registers a new zeroed instance under the next id and returns that id. The first call also
  /// registers RunExitCleanup to run when the process exits.
  /// </summary>
  internal static unsafe int CreateInstance()
  {
    if (!exitHandlerRegistered)
    {
      exitHandlerRegistered = true;
      RegisterExitHandler();
    }
    IPhreeqc* instance = (IPhreeqc*)malloc((ulong)sizeof(IPhreeqc));
    *instance = default;
    int id = nextInstanceId;
    nextInstanceId++;
    instances.Add(id, (nint)instance);
    return id;
  }
  internal static unsafe IPhreeqc* GetInstance(int id)
  {
    nint instance;
    if (instances.TryGetValue(id, out instance))
    {
      return (IPhreeqc*)instance;
    }
    return null;
  }
  internal static unsafe void RunExitCleanup()
  {
    foreach (nint address in instances.Values)
    {
      IPhreeqc* instance = (IPhreeqc*)address;
      DestroyBi(&instance->SelectedOutputFileName);
      free(instance);
    }
    instances.Clear();
  }
}
