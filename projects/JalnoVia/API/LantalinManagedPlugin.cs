/*
 * Defines negative GetInfo command codes and the int-returning calls a managed plugin implements.
 */
using System;

namespace JalnoVia.API
{
  public enum gc_teGetInfoPlugin
  {
    gc_eGetInfoPluginRegistrationData = -10001,
    gc_eGetInfoPluginLoadCommands = -10002,
    gc_eGetInfoPluginGetCommandState = -10003
  } 
  public interface LantalinManagedPlugin
  {
    int Init_Plugin(ref string label);
    int Dispatch(int dispatchID);
    int Unload(int dispatchID);
    /// <summary>
    /// Both data pointers pass by reference so the implementation can set them.
    /// </summary>
    int GetInfo(int dispatchID, int command, ref IntPtr data1, ref IntPtr data2);
    int GetPluginString(int command, ref string display_name);
  }
}
