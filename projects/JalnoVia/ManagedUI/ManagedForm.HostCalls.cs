using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace JalnoVia
{
    namespace ManagedUI
    {
        // Host functions of virtual.exe that the managed UI calls through pointers.
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate int gc_ManageWindowExFn(System.IntPtr hwnd, [MarshalAs(UnmanagedType.LPStr)] string name, int processMode, int paneID);
        /// <summary>
        /// Every delegate is Cdecl, and its parameters must match the host export exactly, or the
        /// stack and arguments are corrupted on the call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate int gc_HwndFn(System.IntPtr hwnd);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate System.IntPtr gc_GetAppWindowHandleFn();
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate int gc_GetIntFn();
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate int gc_SetIntFn(int value);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate int gc_WinMsgFn(System.IntPtr hwnd, int msg, System.IntPtr wParam, System.IntPtr lParam);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate int gc_SetInterrogGroupFn(System.IntPtr hwnd, int group);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate int gc_FileIOCallbackFn(System.IntPtr thunker);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate int gci_ManageCustomPaneFn(int paneID, int cmd, System.IntPtr hwnd, long p1, long p2);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate int gc_GetFolderPathFn(int folder, [MarshalAs(UnmanagedType.LPStr)] StringBuilder path);
        /// <summary>
        /// Balloon text is marshalled as UTF-16 (LPWStr), while window names elsewhere go as ANSI
        /// (LPStr).
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate int gci_ShowBalloonFn(System.IntPtr hwnd, [MarshalAs(UnmanagedType.LPWStr)] string text, int x, int y, int dir);
        /// <summary>
        /// [In, Out] makes the host's writes into vals come back to the caller's array.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate int gc_GetPartInfoIFn(int id, [In, Out] int[] vals);
        /// <summary>
        /// What the host calls when the part file closes; form is the thunker's form handle.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal delegate int FileCloseCallbackFn(System.IntPtr form);

        public partial class ManagedHelp
        {
            private static nint pgc_GetFolderPath;
            private static nint pgci_ShowBalloon;

            private static unsafe void LoadHost()
            {
                // The lookups happen only while the balloon pointer is still 0; once it is found
                // they are skipped.
                if (pgci_ShowBalloon == 0)
                {
                    HINSTANCE__* virt = Module1.LoadLibraryA("virtual.exe");
                    pgc_GetFolderPath = Module1.GetProcAddress(virt, "gc_GetFolderPath");
                    pgci_ShowBalloon = Module1.GetProcAddress(virt, "gci_ShowBalloon");
                }
            }

            /// <summary>
            /// The balloon is the tooltip of the active control; the host's own balloon, when it draws
            /// one, is taken down too.
            /// </summary>
            public void HideBalloon()
            {
                LoadHost();
                if (activeControl != null)
                    toolTips.Hide(activeControl);
                // Passing a zero window and null text with zero coordinates is what takes the
                // host's balloon down.
                if (pgci_ShowBalloon != 0)
                    Marshal.GetDelegateForFunctionPointer<gci_ShowBalloonFn>(pgci_ShowBalloon)(System.IntPtr.Zero, null, 0, 0, 0);
                // Keeps this form object reachable until the native call above has returned.
                System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Marks the control about to show help as the active one, so CheckActiveControl can tell
            /// when the pointer leaves it.
            /// </summary>
            private void popupHandler(object sender, System.Windows.Forms.PopupEventArgs e)
            {
                activeControl = e.AssociatedControl;
                // activeControl is set first, so Popup handlers already see the control that is
                // showing help.
                raise_Popup(sender, e);
            }
        }

        public partial class ManagedForm
        {
            private readonly List<ManagedEdit> subclassedEdits = new List<ManagedEdit>();
            private FileCloseCallbackFn closeCallback;

            public ManagedForm()
            {
                processMode = false;
                // -1 means not in a pane; Enpaned treats any window as outside a pane while paneID
                // is -1.
                paneID = -1;
                paneRegistered = false;
                bCloseWithFile = false;
                // One help system serves both the base class's modal path and this form.
                managedHelp = helpSystem;

                balloonTimer = new System.Windows.Forms.Timer();
                // The balloon timer ticks every 500 ms.
                balloonTimer.Interval = 500;
                balloonTimer.Tick += new System.EventHandler(BalloonTimerHandler);

                ehimpl.Hook(this);
            }

            /// <summary>
            /// Takes every ManagedEdit under parent into the form, so its interrogation group reaches
            /// the host once the window exists.
            /// </summary>
            private void RecursiveFixControls(System.Windows.Forms.Control parent)
            {
                foreach (System.Windows.Forms.Control control in parent.Controls)
                {
                    ManagedEdit edit = control as ManagedEdit;
                    // The Contains check lets the scan run again without adding an edit twice. A
                    // Group below 0 means the edit has no interrogation group to send.
                    if (edit != null && !subclassedEdits.Contains(edit))
                    {
                        subclassedEdits.Add(edit);
                        if (edit.Group >= 0)
                            SetTextBoxInterrogGroup(edit, edit.Group);
                    }
                    // Recurses into every child, so edits inside panels and other containers are
                    // found too.
                    RecursiveFixControls(control);
                }
            }

            private void ClearSubclassedEditCtrls()
            {
                subclassedEdits.Clear();
            }

            /// <summary>
            /// Hands the host a thunker whose callback closes this form when the part file closes.
            /// </summary>
            private unsafe void RegisterCloseThunker()
            {
                // Only one thunker exists per form; a second call keeps the existing one.
                if (pCloseThunker != null)
                    return;
                // The delegate is held in a field so the garbage collector cannot collect it while
                // the host still holds its function pointer.
                closeCallback = new FileCloseCallbackFn(OnFileClose);
                // The thunker sits in unmanaged memory so its address never moves while the host
                // holds it; UnregisterCloseThunker frees it.
                pCloseThunker = (FileCloseCallbackThunker*)Marshal.AllocHGlobal(sizeof(FileCloseCallbackThunker));
                pCloseThunker->callback = Marshal.GetFunctionPointerForDelegate(closeCallback);
                // If the window does not exist yet, the host is given a zero form handle.
                pCloseThunker->form = IsHandleCreated ? Handle : System.IntPtr.Zero;
                impl.SetFileIOCallback((System.IntPtr)pCloseThunker);
            }

            private unsafe void UnregisterCloseThunker()
            {
                if (pCloseThunker == null)
                    return;
                // The host forgets the thunker before it is freed; in the other order the host
                // could call through freed memory.
                impl.ClearFileIOCallback((System.IntPtr)pCloseThunker);
                Marshal.FreeHGlobal((System.IntPtr)pCloseThunker);
                pCloseThunker = null;
                // The delegate is released only after the host can no longer call it.
                closeCallback = null;
            }

            private int OnFileClose(System.IntPtr form)
            {
                // The host may call from another thread. BeginInvoke moves Close onto the UI
                // thread and returns 0 without waiting for the form to close.
                if (InvokeRequired)
                    BeginInvoke(new System.Action(Close));
                else
                    Close();
                return 0;
            }
        }

        /// <summary>
        /// Routes the form's window messages to the host (help requests, interrogation) and unhooks
        /// when the form goes.
        /// </summary>
        public class ManagedFormEventHandlerImpl
        {
            private System.Windows.Forms.Form form;

            internal void Hook(System.Windows.Forms.Form f)
            {
                form = f;
            }

            public void Unhook()
            {
                form = null;
            }

            public void WndProc(ref System.Windows.Forms.Message m)
            {
                // WM_HELP goes to the host's balloon help; every message is offered to the host's router.
                const int WM_HELP = 0x0053;
                // After Unhook, messages are no longer passed to the host.
                if (form == null)
                    return;
                if (m.Msg == WM_HELP)
                    ManagedFormImpl.HandleBalloonHelp(m.HWnd, m.Msg, m.WParam, m.LParam);
                ManagedFormImpl.RouteWinMsg(m.HWnd, m.Msg, m.WParam, m.LParam);
            }
        }

        public partial class ManagedFormImpl
        {
            private static nint pgc_ManageWindowEx;
            private static nint pgc_UnmanageWindow;
            private static nint pgc_SaveManagedWindowPos;
            private static nint pgc_ShowManagedWindow;
            private static nint pgc_GetAppWindowHandle;
            private static nint pgc_GetToolTipIDMode;
            private static nint pgc_GetBalloonHelp;
            private static nint pgc_SetBalloonHelp;
            private static nint pgc_HandleBalloonHelp;
            private static nint pgc_SetInterrogGroup;
            private static nint pgc_SetFileIOCallback;
            private static nint pgc_ClearFileIOCallback;
            private static nint pgci_RouteWinMsg;
            private static nint pgci_ManageCustomPane;

            public ManagedFormImpl()
            {
                LoadHost();
                paneID = -1;
                mcp_handle = 0;
                registered_window = System.IntPtr.Zero;
            }

            /// <summary>
            /// Finds the host's window functions once; with no host every pointer stays 0 and the
            /// form behaves as a plain window.
            /// </summary>
            private static unsafe void LoadHost()
            {
                // The host is loaded once. A failed load leaves virt null, so the next call tries
                // again and every pointer stays 0.
                if (virt != null)
                    return;
                virt = Module1.LoadLibraryA("virtual.exe");
                if (virt == null)
                    return;
                pgc_ManageWindowEx = Module1.GetProcAddress(virt, "gc_ManageWindowEx");
                pgc_UnmanageWindow = Module1.GetProcAddress(virt, "gc_UnmanageWindow");
                pgc_SaveManagedWindowPos = Module1.GetProcAddress(virt, "gc_SaveManagedWindowPos");
                pgc_ShowManagedWindow = Module1.GetProcAddress(virt, "gc_ShowManagedWindow");
                pgc_GetAppWindowHandle = Module1.GetProcAddress(virt, "gc_GetAppWindowHandle");
                pgc_GetToolTipIDMode = Module1.GetProcAddress(virt, "gc_GetToolTipIDMode");
                pgc_GetBalloonHelp = Module1.GetProcAddress(virt, "gc_GetBalloonHelp");
                pgc_SetBalloonHelp = Module1.GetProcAddress(virt, "gc_SetBalloonHelp");
                pgc_HandleBalloonHelp = Module1.GetProcAddress(virt, "gc_HandleBalloonHelp");
                pgc_SetInterrogGroup = Module1.GetProcAddress(virt, "gc_SetInterrogGroup");
                pgc_SetFileIOCallback = Module1.GetProcAddress(virt, "gc_SetFileIOCallback");
                pgc_ClearFileIOCallback = Module1.GetProcAddress(virt, "gc_ClearFileIOCallback");
                pgci_RouteWinMsg = Module1.GetProcAddress(virt, "gci_RouteWinMsg");
                pgci_ManageCustomPane = Module1.GetProcAddress(virt, "gci_ManageCustomPane");
            }

            /// <summary>
            /// The host function behind a pointer; LoadHost must have run before the pointer was read.
            /// </summary>
            private static T Fn<T>(nint p) where T : class
            {
                // A 0 pointer gives null, and each caller then falls back to 0, false or doing
                // nothing.
                return p == 0 ? null : Marshal.GetDelegateForFunctionPointer<T>(p);
            }

            /// <summary>
            /// The host's main window as an owner; null when there is no host window.
            /// </summary>
            public unsafe System.Windows.Forms.IWin32Window GetAppWindowHandle()
            {
                LoadHost();
                var f = Fn<gc_GetAppWindowHandleFn>(pgc_GetAppWindowHandle);
                System.IntPtr h = f == null ? System.IntPtr.Zero : f();
                // A zero host handle gives a null owner, so windows shown with it have no owner.
                return h == System.IntPtr.Zero ? null : new JustAWindowHandle((HWND__*)h);
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public static bool GetBalloonHelpMode()
            {
                LoadHost();
                var f = Fn<gc_GetIntFn>(pgc_GetBalloonHelp);
                // Any nonzero value from the host counts as on; with no host the mode is off.
                return f != null && f() != 0;
            }

            public static void SetBalloonHelpMode([MarshalAs(UnmanagedType.U1)] bool on)
            {
                LoadHost();
                var f = Fn<gc_SetIntFn>(pgc_SetBalloonHelp);
                // With no host export the mode change is dropped silently.
                if (f != null)
                    f(on ? 1 : 0);
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public static bool GetToolTipIDMode()
            {
                LoadHost();
                var f = Fn<gc_GetIntFn>(pgc_GetToolTipIDMode);
                return f != null && f() != 0;
            }

            internal static int HandleBalloonHelp(System.IntPtr hwnd, int msg, System.IntPtr wParam, System.IntPtr lParam)
            {
                LoadHost();
                var f = Fn<gc_WinMsgFn>(pgc_HandleBalloonHelp);
                return f == null ? 0 : f(hwnd, msg, wParam, lParam);
            }

            internal static int RouteWinMsg(System.IntPtr hwnd, int msg, System.IntPtr wParam, System.IntPtr lParam)
            {
                LoadHost();
                var f = Fn<gc_WinMsgFn>(pgci_RouteWinMsg);
                return f == null ? 0 : f(hwnd, msg, wParam, lParam);
            }

            public static unsafe int ManageCustomPane(int paneID, CUST_PANE cmd, void* hwnd, long p1, long p2)
            {
                LoadHost();
                var f = Fn<gci_ManageCustomPaneFn>(pgci_ManageCustomPane);
                // The command enum is passed to the host as its int value.
                return f == null ? 0 : f(paneID, (int)cmd, (System.IntPtr)hwnd, p1, p2);
            }

            /// <summary>
            /// A window counts as in a pane when it was registered with a pane ID.
            /// </summary>
            [return: MarshalAs(UnmanagedType.U1)]
            public unsafe bool Enpaned(void* hwnd)
            {
                // A window registered with a zero handle never matches, even when a pane ID is
                // set.
                return paneID != -1 && registered_window != System.IntPtr.Zero && registered_window == (System.IntPtr)hwnd;
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public unsafe bool HidePane(void* hwnd)
            {
                if (!Enpaned(hwnd))
                    return false;
                // The host's result is not checked; true means only that the window was in a pane.
                ManageCustomPane(paneID, CUST_PANE.CUST_PANE_HIDE, hwnd, 0L, 0L);
                return true;
            }

            public void RegisterManagedWindow(System.IntPtr hwnd, string name, [MarshalAs(UnmanagedType.U1)] bool processMode, int paneID)
            {
                LoadHost();
                // The window and pane ID are stored even when the host is missing; mcp_handle then
                // stays 0.
                registered_window = hwnd;
                this.paneID = paneID;
                var f = Fn<gc_ManageWindowExFn>(pgc_ManageWindowEx);
                mcp_handle = f == null ? 0 : f(hwnd, name, processMode ? 1 : 0, paneID);
            }

            public void UnregisterManagedWindow()
            {
                // Does nothing if the window was never registered or has already been
                // unregistered, so calling it twice does no harm.
                if (registered_window == System.IntPtr.Zero)
                    return;
                // This and the other instance methods below rely on the constructor's LoadHost
                // call having filled the pointers.
                var f = Fn<gc_HwndFn>(pgc_UnmanageWindow);
                if (f != null)
                    f(registered_window);
                registered_window = System.IntPtr.Zero;
                mcp_handle = 0;
            }

            public void ShowManagedWindow()
            {
                var f = Fn<gc_HwndFn>(pgc_ShowManagedWindow);
                if (f != null && registered_window != System.IntPtr.Zero)
                    f(registered_window);
            }

            public int SaveWindowPos()
            {
                var f = Fn<gc_HwndFn>(pgc_SaveManagedWindowPos);
                // Returns 0 when there is no host or no registered window.
                return f == null || registered_window == System.IntPtr.Zero ? 0 : f(registered_window);
            }

            public void SetETInterrogGroup(System.Windows.Forms.TextBox textbox, int group)
            {
                var f = Fn<gc_SetInterrogGroupFn>(pgc_SetInterrogGroup);
                // The call is skipped until the text box has a handle, since the host needs a real
                // window.
                if (f != null && textbox.IsHandleCreated)
                    f(textbox.Handle, group);
            }

            internal void SetFileIOCallback(System.IntPtr thunker)
            {
                var f = Fn<gc_FileIOCallbackFn>(pgc_SetFileIOCallback);
                if (f != null)
                    f(thunker);
            }

            internal void ClearFileIOCallback(System.IntPtr thunker)
            {
                var f = Fn<gc_FileIOCallbackFn>(pgc_ClearFileIOCallback);
                if (f != null)
                    f(thunker);
            }
        }

        internal partial class APIWrapper
        {
            private static nint pgc_GetPartInfoI;

            /// <summary>
            /// True when the open part gives lathe positions as radius rather than diameter.
            /// </summary>
            internal static unsafe bool PartInRadius()
            {
                // The part-info function is looked up only when this method itself loads the host.
                if (virt == null)
                {
                    virt = Module1.LoadLibraryA("virtual.exe");
                    pgc_GetPartInfoI = Module1.GetProcAddress(virt, "gc_GetPartInfoI");
                }
                // With no host function, the part is treated as diameter (false).
                if (pgc_GetPartInfoI == 0)
                    return false;
                // The host writes one value into the array; 1 means radius, and any other value
                // means diameter.
                int[] vals = new int[1];
                Marshal.GetDelegateForFunctionPointer<gc_GetPartInfoIFn>(pgc_GetPartInfoI)((int)GCAPI.tePartInfo.eiPartRadius, vals);
                return vals[0] == 1;
            }
        }

        public partial class ManagedEdit
        {
            /// <summary>
            /// Frees the native half of the edit, if one was made.
            /// </summary>
            private unsafe void DeleteCWnd()
            {
                // The pointer is set to null after freeing, so a second call does nothing.
                if (m_pCtrl != null)
                {
                    Marshal.FreeHGlobal((System.IntPtr)m_pCtrl);
                    m_pCtrl = null;
                }
            }
        }
    }
}
