// Stand-in for the exports of the CAM host executable virtual.exe that are not GCAPI calls: the
// host window functions the SDK's ManagedForm/ManagedHelp find by name (registered here with the
// SDK's module table, as GetProcAddress would find them), and the seven exports the program
// declares with DllImport("virtual.exe") itself, which reach this class through the native shim
// native/virtual_shim.c (libvirtual.so, mapped from "virtual.exe" by dllmap).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using JalnoVia.ManagedUI;

namespace JalnoVia.StandIn
{
    public static class HostExports
    {
        private static readonly object _lock = new object();
        private static bool _installed;
        // the delegates stay referenced for as long as their pointers are handed out
        private static readonly List<Delegate> _keep = new List<Delegate>();

        // ---- the host windows ----

        /// <summary>
        /// The host's main window, owner of the plug-in's windows; zero for none.
        /// </summary>
        public static IntPtr MainWindow { get; set; }

        public static bool BalloonHelp { get; set; }

        public static bool ToolTipIDMode { get; set; }

        private static readonly Dictionary<IntPtr, string> _windows = new Dictionary<IntPtr, string>();
        private static readonly List<IntPtr> _fileCallbacks = new List<IntPtr>();

        /// <summary>
        /// Names of the plug-in windows registered with the host.
        /// </summary>
        public static string[] ManagedWindows()
        {
            lock (_lock)
            {
                return _windows.Values.ToArray();
            }
        }

        /// <summary>
        /// Closes the open part: every window registered to close with the file is told to close.
        /// </summary>
        public static void CloseFile()
        {
            IntPtr[] thunkers;
            lock (_lock)
            {
                thunkers = _fileCallbacks.ToArray();
            }
            foreach (IntPtr t in thunkers)
            {
                var thunker = (FileCloseCallbackThunker)Marshal.PtrToStructure(t, typeof(FileCloseCallbackThunker));
                if (thunker.callback != IntPtr.Zero)
                {
                    Marshal.GetDelegateForFunctionPointer<FileCloseCallbackFn>(thunker.callback)(thunker.form);
                }
            }
        }

        private static int ManageWindowEx(IntPtr hwnd, string name, int processMode, int paneID)
        {
            lock (_lock)
            {
                _windows[hwnd] = name ?? "";
                return _windows.Count;
            }
        }

        private static int UnmanageWindow(IntPtr hwnd)
        {
            lock (_lock)
            {
                return _windows.Remove(hwnd) ? 0 : -1;
            }
        }

        private static int HostWindowOk(IntPtr hwnd) { return 0; }

        private static int ManageCustomPane(int paneID, int cmd, IntPtr hwnd, long p1, long p2)
        {
            // the stand-in has no panes: a hidden pane is a hidden window
            if (cmd == (int)CUST_PANE.CUST_PANE_HIDE)
            {
                Control c = Control.FromHandle(hwnd);
                if (c != null)
                {
                    c.Hide();
                }
            }
            return 0;
        }

        private static int SetFileIOCallback(IntPtr thunker)
        {
            lock (_lock)
            {
                if (!_fileCallbacks.Contains(thunker))
                {
                    _fileCallbacks.Add(thunker);
                }
            }
            return 0;
        }

        private static int ClearFileIOCallback(IntPtr thunker)
        {
            lock (_lock)
            {
                _fileCallbacks.Remove(thunker);
            }
            return 0;
        }

        private static int GetFolderPath(int folder, StringBuilder path)
        {
            return GCAPI.gc_GetFolderPath((GCAPI.teFolderPaths)folder, path, path.Capacity);
        }

        // ---- the DllImport("virtual.exe") exports, called by the native shim ----

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int GetBlockExFn(int iToolGroupNum, int iStationNum, IntPtr szMake, IntPtr szFile, IntPtr szName);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int PtrFn(IntPtr p);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int IntPtrFn(int tool, IntPtr p);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int IntFn(int tool);

        private const int StringBufferSize = 256;

        private static void WriteAnsi(IntPtr buffer, string s)
        {
            if (buffer == IntPtr.Zero)
            {
                return;
            }
            byte[] b = Encoding.Default.GetBytes(s ?? "");
            int n = Math.Min(b.Length, StringBufferSize - 1);
            Marshal.Copy(b, 0, buffer, n);
            Marshal.WriteByte(buffer, n, 0);
        }

        /// <summary>
        /// The intermediate tooling block set up on a station of a tool group: its make, file and
        /// name, as set with SetStationBlock. -1 when the station has none.
        /// </summary>
        private static int Setup_Station_GetBlockEx(int iToolGroupNum, int iStationNum, IntPtr szMake, IntPtr szFile, IntPtr szName)
        {
            string key = HostObjects.Key("StationBlock", iToolGroupNum, iStationNum);
            if (!HostObjects.Has(HostObjects.Global, key))
            {
                WriteAnsi(szMake, "");
                WriteAnsi(szFile, "");
                WriteAnsi(szName, "");
                return -1;
            }
            string[] block = HostObjects.Get<string[]>(HostObjects.Global, key);
            WriteAnsi(szMake, block[0]);
            WriteAnsi(szFile, block[1]);
            WriteAnsi(szName, block[2]);
            return 0;
        }

        public static void SetStationBlock(int toolGroup, int station, string make, string file, string name)
        {
            HostObjects.Set(HostObjects.Global, HostObjects.Key("StationBlock", toolGroup, station), new[] { make, file, name });
        }

        private static int GetFreeTool(IntPtr iIndex)
        {
            int cell = HostPart.FreeCell();
            Marshal.WriteInt32(iIndex, cell);
            return cell > 0 ? 0 : -1;
        }

        private static int AddToolAttList(int tool, IntPtr attlist)
        {
            Marshal.WriteIntPtr(attlist, HostPart.AttList(tool, true));
            return 0;
        }

        private static int GetToolAttList(int tool, IntPtr attlist)
        {
            IntPtr p = HostPart.AttList(tool, false);
            Marshal.WriteIntPtr(attlist, p);
            return p == IntPtr.Zero ? -1 : 0;
        }

        private static int DeleteToolAttList(int tool)
        {
            return HostPart.DeleteAttList(tool) ? 0 : -1;
        }

        /// <summary>
        /// Fills the caller's array, sized from gc_GetNumSelTools, with the selected positions.
        /// </summary>
        private static int GetSelToolIndexList(IntPtr listOfIndexes)
        {
            int[] sel = HostPart.Selection();
            if (listOfIndexes != IntPtr.Zero && sel.Length > 0)
            {
                Marshal.Copy(sel, 0, listOfIndexes, sel.Length);
            }
            return 0;
        }

        private static int GetNumSelTools(IntPtr numOfSelTools)
        {
            Marshal.WriteInt32(numOfSelTools, HostPart.Selection().Length);
            return 0;
        }

        [DllImport("virtual.exe", EntryPoint = "jalnovia_register", CallingConvention = CallingConvention.Cdecl)]
        private static extern void jalnovia_register(int slot, IntPtr fn);

        private static IntPtr Pointer(Delegate d)
        {
            _keep.Add(d);
            return Marshal.GetFunctionPointerForDelegate(d);
        }

        /// <summary>
        /// Starts the stand-in host: its exports become visible to the SDK and to the native shim.
        /// Safe to call more than once.
        /// </summary>
        public static void Install()
        {
            lock (_lock)
            {
                if (_installed)
                {
                    return;
                }
                _installed = true;

                Module1.RegisterHostExport("gc_ManageWindowEx", Pointer(new gc_ManageWindowExFn(ManageWindowEx)));
                Module1.RegisterHostExport("gc_UnmanageWindow", Pointer(new gc_HwndFn(UnmanageWindow)));
                Module1.RegisterHostExport("gc_SaveManagedWindowPos", Pointer(new gc_HwndFn(HostWindowOk)));
                Module1.RegisterHostExport("gc_ShowManagedWindow", Pointer(new gc_HwndFn(HostWindowOk)));
                Module1.RegisterHostExport("gc_GetAppWindowHandle", Pointer(new gc_GetAppWindowHandleFn(() => MainWindow)));
                Module1.RegisterHostExport("gc_GetToolTipIDMode", Pointer(new gc_GetIntFn(() => ToolTipIDMode ? 1 : 0)));
                Module1.RegisterHostExport("gc_GetBalloonHelp", Pointer(new gc_GetIntFn(() => BalloonHelp ? 1 : 0)));
                Module1.RegisterHostExport("gc_SetBalloonHelp", Pointer(new gc_SetIntFn(v => { BalloonHelp = v != 0; return 0; })));
                Module1.RegisterHostExport("gc_HandleBalloonHelp", Pointer(new gc_WinMsgFn((h, m, w, l) => 0)));
                Module1.RegisterHostExport("gc_SetInterrogGroup", Pointer(new gc_SetInterrogGroupFn((h, g) => 0)));
                Module1.RegisterHostExport("gc_SetFileIOCallback", Pointer(new gc_FileIOCallbackFn(SetFileIOCallback)));
                Module1.RegisterHostExport("gc_ClearFileIOCallback", Pointer(new gc_FileIOCallbackFn(ClearFileIOCallback)));
                Module1.RegisterHostExport("gci_RouteWinMsg", Pointer(new gc_WinMsgFn((h, m, w, l) => 0)));
                Module1.RegisterHostExport("gci_ManageCustomPane", Pointer(new gci_ManageCustomPaneFn(ManageCustomPane)));
                Module1.RegisterHostExport("gc_GetFolderPath", Pointer(new gc_GetFolderPathFn(GetFolderPath)));
                Module1.RegisterHostExport("gci_ShowBalloon", Pointer(new gci_ShowBalloonFn((h, t, x, y, d) => 0)));
                Module1.RegisterHostExport("gc_GetPartInfoI", Pointer(new gc_GetPartInfoIFn(GCAPI.gc_GetPartInfoI)));

                try
                {
                    // slots as numbered in native/virtual_shim.c
                    jalnovia_register(0, Pointer(new GetBlockExFn(Setup_Station_GetBlockEx)));
                    jalnovia_register(1, Pointer(new PtrFn(GetFreeTool)));
                    jalnovia_register(2, Pointer(new IntPtrFn(AddToolAttList)));
                    jalnovia_register(3, Pointer(new IntPtrFn(GetToolAttList)));
                    jalnovia_register(4, Pointer(new IntFn(DeleteToolAttList)));
                    jalnovia_register(5, Pointer(new PtrFn(GetSelToolIndexList)));
                    jalnovia_register(6, Pointer(new PtrFn(GetNumSelTools)));
                }
                catch (DllNotFoundException)
                {
                    // no shim beside the program: the program's own virtual.exe imports are not served
                }
                catch (EntryPointNotFoundException)
                {
                }
            }
        }
    }
}
