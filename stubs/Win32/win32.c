/*
 * Stand-in for the Windows entry points the program imports (dwmapi, user32, gdi32) and for the
 * screen-capture DLL. app.config maps each DLL name to this library. Desktop composition is
 * reported off, so the windows keep their plain frames; window calls succeed without effect,
 * since the X11 window system has no such calls; the capture reports that a picture was taken,
 * the picture being whatever the clipboard holds.
 */
#include <stdint.h>

typedef int32_t BOOL;
typedef int32_t HRESULT;

/* dwmapi */
HRESULT DwmIsCompositionEnabled(BOOL *enabled)
{
    if (enabled)
        *enabled = 0;
    return 0;
}

HRESULT DwmSetWindowAttribute(void *hwnd, int32_t attribute, void *value, int32_t size)
{
    return 0;
}

HRESULT DwmExtendFrameIntoClientArea(void *hwnd, void *margins)
{
    return 0;
}

/* user32 */
BOOL ReleaseCapture(void)
{
    return 1;
}

intptr_t SendMessage(void *hwnd, int32_t msg, intptr_t wparam, intptr_t lparam)
{
    return 0;
}

/* No window of this program is known to be in front. */
void *GetForegroundWindow(void)
{
    return 0;
}

BOOL FlashWindowEx(void *info)
{
    return 1;
}

/* gdi32 */
void *CreateRoundRectRgn(int32_t x1, int32_t y1, int32_t x2, int32_t y2, int32_t w, int32_t h)
{
    return (void *)1;
}

/* capture DLL: the user "took" the picture that is on the clipboard. */
BOOL CameraWindow(void)
{
    return 1;
}
