/*
 * Imports kernel32 functions that load a native library at run time, look up an exported function
 * by name, and release the library.
 */
using System;
using System.Runtime.InteropServices;

namespace DataRecorder
{
    static internal class NativeMethods
    {
        [DllImport("kernel32.dll")]
        public static extern IntPtr LoadLibrary(string dllToLoad);

        /// <summary>
        /// The procedure name is marshalled as single-byte ANSI text.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi)]
        public static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);

        [DllImport("kernel32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool FreeLibrary(IntPtr hModule);
    }
}
