using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

// Native types of the C++/CLI half, seen from C# only as pointer targets.
public struct HWND__ { public int unused; }
public struct HINSTANCE__ { public int unused; }

namespace std
{
	/// <summary>	Native edit window that a ManagedEdit subclasses.	</summary>
	public struct NativeEditControl { public IntPtr hwnd; public IntPtr oldProc; public IntPtr owner; }
}

namespace JalnoVia.ManagedUI
{
	/// <summary>	The native half of a ManagedEdit: the window it traps and the group it is interrogated with.	</summary>
	public struct CTrapEditCtrl { public IntPtr hwnd; public int group; public int evalCount; }

	/// <summary>	Holds the host's file callback for a form that closes with the part file.	</summary>
	public struct FileCloseCallbackThunker { public IntPtr callback; public IntPtr form; }
}

/// <summary>
/// The C++/CLI module globals: the few Win32 and CRT calls the managed half makes. Window styles are
/// kept per window, since WinForms under Mono has no Win32 window long; module handles are the
/// host's (ManagedFormImpl.LoadHost), freed by nothing since the host is never unloaded.
/// </summary>
internal static unsafe class Module1
{
	/// <summary>	Set while a ManagedEdit evaluates its text, so the edit's EN_CHANGE is not taken as typing.	</summary>
	internal static bool evaluatingText;

	private static readonly Dictionary<IntPtr, int> windowLongs = new Dictionary<IntPtr, int>();

	internal static int GetWindowLongA(HWND__* hwnd, int index)
	{
		lock (windowLongs)
		{
			int val;
			return windowLongs.TryGetValue((IntPtr)hwnd + index, out val) ? val : 0;
		}
	}

	internal static int SetWindowLongA(HWND__* hwnd, int index, int value)
	{
		lock (windowLongs)
		{
			int old = GetWindowLongA(hwnd, index);
			windowLongs[(IntPtr)hwnd + index] = value;
			return old;
		}
	}

	internal static int FreeLibrary(HINSTANCE__* module)
	{
		return module != null ? 1 : 0;
	}

	/// <summary>	Destructor of a NativeEditControl: detaches it from its window.	</summary>
	internal static void DestroyNativeEditControl(std.NativeEditControl* ctrl)
	{
		if (ctrl != null)
		{
			ctrl->hwnd = IntPtr.Zero;
			ctrl->oldProc = IntPtr.Zero;
			ctrl->owner = IntPtr.Zero;
		}
	}

	/// <summary>	operator delete(void*, size_t)	</summary>
	internal static void delete(void* p, ulong size)
	{
		if (p != null)
			Marshal.FreeHGlobal((IntPtr)p);
	}

	/// <summary>	free(void*)	</summary>
	internal static void free(void* p)
	{
		if (p != null)
			Marshal.FreeHGlobal((IntPtr)p);
	}

	private static readonly Dictionary<string, IntPtr> hostExports = new Dictionary<string, IntPtr>();

	/// <summary>	The host process registers its exports here when it starts, for LoadLibraryA/GetProcAddress.	</summary>
	internal static void RegisterHostExport(string name, IntPtr fn)
	{
		lock (hostExports)
			hostExports[name] = fn;
	}

	/// <summary>	The host process module: found only while a host has registered its exports.	</summary>
	internal static HINSTANCE__* LoadLibraryA(string name)
	{
		lock (hostExports)
			return hostExports.Count > 0 && string.Equals(name, "virtual.exe", StringComparison.OrdinalIgnoreCase) ? (HINSTANCE__*)1 : null;
	}

	internal static IntPtr GetProcAddress(HINSTANCE__* module, string name)
	{
		if (module == null)
			return IntPtr.Zero;
		lock (hostExports)
		{
			IntPtr fn;
			return hostExports.TryGetValue(name, out fn) ? fn : IntPtr.Zero;
		}
	}

	/// <summary>	CTrapEditCtrl::EvalText: counts the evaluation; the window is posted WM_GC_EVAL_TEXT_COMPLETED by its owner.	</summary>
	internal static void EvalText(JalnoVia.ManagedUI.CTrapEditCtrl* ctrl, int flags)
	{
		if (ctrl != null)
			ctrl->evalCount++;
	}
}
