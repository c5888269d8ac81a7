/*
 * Parses each argument as one 32-bit hex pixel, packs the row into bytes, converts it with the
 * native routine matching process bitness, then prints both outputs as dash-separated hex.
 */
namespace Application_Network_TestPatterns
{
    using System;
    using System.Linq;

    /// <summary>
    /// Converts a row of ARGB hex words to UYVY and alpha, and prints both.
    /// </summary>
    internal static class Program
    {
        private static unsafe void Main(string[] args)
        {
            // On little-endian hardware, bytes come out low first, so 0xFF102030 gives
            // 30-20-10-FF; non-hex words throw.
            var bgra = args.SelectMany(word => BitConverter.GetBytes(Convert.ToUInt32(word, 16))).ToArray();
            int xres = args.Length;
            var uyvy = new byte[xres * 2];
            var alpha = new byte[xres];
            Func<IntPtr, int, IntPtr, int, IntPtr, int, int, int, int, IntPtr> convert =
                Environment.Is64BitProcess
                    ? UnsafeNativeMethods.color_conversion_bgra_uyvy_a_64
                    : UnsafeNativeMethods.color_conversion_bgra_uyvy_a_32;
            // Pinning stops the arrays moving while native code writes them; with no arguments,
            // the pointers are null.
            fixed (byte* p_src_bgra = bgra, p_dst_uyvy = uyvy, p_dst_alpha = alpha)
            {
                convert(
                    (IntPtr)p_src_bgra, xres * 4, (IntPtr)p_dst_uyvy, xres * 2,
                    (IntPtr)p_dst_alpha, xres, xres, 1, 1);
            }

            Console.WriteLine(BitConverter.ToString(uyvy));
            Console.WriteLine(BitConverter.ToString(alpha));
        }
    }
}
