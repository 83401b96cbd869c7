/*
 * Imports the user32 icon copy and destroy calls; SetLastError keeps the Win32 error readable
 * after a failure.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVia.API
{
  static class WIN32IconAPI
   {
     [DllImport("user32.dll", SetLastError=true)]
     public static extern bool DestroyIcon(IntPtr hIcon);

     [DllImport("user32.dll", SetLastError=true)]
     public static extern IntPtr CopyIcon( IntPtr hIcon );
   }
 }
