/*
 * Declares platform-invoke bindings to one native routine that converts a BGRA image into UYVY
 * plus a separate alpha plane, with strides and resolution passed explicitly. The same export is
 * bound twice, from a 64-bit and a 32-bit library, so the caller must invoke the variant matching
 * the process bitness.
 */
namespace Application_Network_TestPatterns
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// The attribute skips the runtime's security stack walk on each native call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static class UnsafeNativeMethods
    {
        //
        // Color processing operations
        //
        [DllImport(@"Processing.FXlib.AllCPUs.DLL.x64.dll",
            EntryPoint = "color_conversion_bgra_uyvy_a", ExactSpelling = true,
            CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr color_conversion_bgra_uyvy_a_64(
            IntPtr p_src_bgra, int src_bgra_stride,
            IntPtr p_dst_uyvy, int dst_uyvy_stride,
            IntPtr p_dst_alpha, int dst_alpha_stride,
            int xres, int yres, int color_space);

        /// <summary>
        /// Same export and signature as above, loaded from the x86 library; a 64-bit process cannot
        /// load it.
        /// </summary>
        [DllImport(@"Processing.FXlib.AllCPUs.DLL.x86.dll",
            EntryPoint = "color_conversion_bgra_uyvy_a", ExactSpelling = true,
            CallingConvention = CallingConvention.Cdecl)]
        internal static extern IntPtr color_conversion_bgra_uyvy_a_32(
            IntPtr p_src_bgra, int src_bgra_stride,
            IntPtr p_dst_uyvy, int dst_uyvy_stride,
            IntPtr p_dst_alpha, int dst_alpha_stride,
            int xres, int yres, int color_space);
    }
}
