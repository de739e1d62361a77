/*
 * Wraps a native library export so managed callers get the DesEncrypt result back as a .NET string
 * instead of a raw pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace BELVETRA
{
    /// <summary>
    /// Native DLL.
    /// </summary>
    public class UGPNative
    {
        /// <summary>
        /// Des加密.
        /// </summary>
        /// <param name="text">Text.</param>
        [DllImport("UGPNative")]
        public static extern IntPtr DesEncrypt([MarshalAs(UnmanagedType.LPStr)] string text);

        public static string MyDesEncrypt(string text)
        {
            IntPtr ptr = DesEncrypt(text);

            // Reads the returned pointer as a null-terminated ANSI string.
            return Marshal.PtrToStringAnsi(ptr);
        }
    }
}
