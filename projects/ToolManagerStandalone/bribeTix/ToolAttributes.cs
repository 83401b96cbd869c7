/*
 * Declares native entry points for tool attribute lists and a helper that ensures an integer
 * attribute definition exists before adding an attribute list to a tool.
 */
using JalnoVia;
using System;
using System.Runtime.InteropServices;

namespace bribeTix
{
    internal static class ToolAttributes
    {
        /// <summary>
        /// Cdecl with ANSI strings; the list head comes back as a raw pointer through the out
        /// parameter.
        /// </summary>
        [DllImport("virtual.exe",EntryPoint = "gc_AddToolAttList",
            CharSet = CharSet.Ansi,CallingConvention = CallingConvention.Cdecl)]
        public extern static int gc_AddToolAttList(int tool,out IntPtr attlist);

        [DllImport("virtual.exe",EntryPoint = "gc_GetToolAttList",
            CharSet = CharSet.Ansi,CallingConvention = CallingConvention.Cdecl)]
        public extern static int gc_GetToolAttList(int tool,out IntPtr attlist);

        [DllImport("virtual.exe",EntryPoint = "gc_DeleteToolAttList",
            CharSet = CharSet.Ansi,CallingConvention = CallingConvention.Cdecl)]
        public extern static int gc_DeleteToolAttList(int tool);

        public static void AddAttributeToTool(int tool,string attName,int attValue)
        {
            IntPtr attValueListHead = IntPtr.Zero;
            IntPtr attDefsListHead = IntPtr.Zero;

            var attDefId = -1;

            GCAPI.gc_GetPartAttDef(attName,ref attDefId);

            // An id still at or below zero counts as not installed, so the definition is installed
            // as an integer type and looked up again.
            if(attDefId <= 0)
            {
                GCAPI.gc_InstallAttDef(attName,GCAPI.gc_eAttType.gc_eAttInt);
                GCAPI.gc_GetPartAttDef(attName,ref attDefId);
            }

            IntPtr AttValueListHead = IntPtr.Zero;

            gc_AddToolAttList(tool,out AttValueListHead);
        }
    }
}
