/* Stand-in for the FXlib DLL, which can't be had here: converts BGRA to UYVY and alpha. */
void *color_conversion_bgra_uyvy_a(
    unsigned char *p_src_bgra, int src_bgra_stride,
    unsigned char *p_dst_uyvy, int dst_uyvy_stride,
    unsigned char *p_dst_alpha, int dst_alpha_stride,
    int xres, int yres, int color_space)
{
    double kr = color_space == 0 ? 0.299 : 0.2126;
    double kb = color_space == 0 ? 0.114 : 0.0722;
    for (int y = 0; y < yres; y++)
    {
        unsigned char *uyvy = p_dst_uyvy + y * dst_uyvy_stride;
        double u, v;
        for (int x = 0; x < xres; x++)
        {
            unsigned char *bgra = p_src_bgra + y * src_bgra_stride + x * 4;
            double e = kr * bgra[2] + (1 - kr - kb) * bgra[1] + kb * bgra[0];
            if (x % 2 == 0)
            {
                u = 128 + 112 * (bgra[0] - e) / (255 * (1 - kb));
                v = 128 + 112 * (bgra[2] - e) / (255 * (1 - kr));
            }
            uyvy[x * 2] = (unsigned char)((x % 2 == 0 ? u : v) + 0.5);
            uyvy[x * 2 + 1] = (unsigned char)(16 + 219 * e / 255 + 0.5);
            p_dst_alpha[y * dst_alpha_stride + x] = bgra[3];
        }
    }
    return p_dst_uyvy;
}
