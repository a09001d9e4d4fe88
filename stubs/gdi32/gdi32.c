/* Stand-in for the one Windows gdi32.dll call the program makes (Mono loads this library as
 * libgdi32.so for "gdi32.dll").  Mono's Graphics.GetHdc does not hand out Windows device
 * contexts, so BitBlt has no pixels to copy: it copies nothing and reports failure (0). */
#include <stdint.h>

intptr_t BitBlt(void *dest, int x, int y, int w, int h, void *src, int xs, int ys, int rop)
{
    (void)dest; (void)x; (void)y; (void)w; (void)h; (void)src; (void)xs; (void)ys; (void)rop;
    return 0;
}
