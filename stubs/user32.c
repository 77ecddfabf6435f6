/* Stand-in for SetWindowPos of Windows' user32.dll, which Mono on Linux lacks: there is no
   Windows window manager here to keep a window on top, so it changes nothing and reports
   success (non-zero), as the real call does when it succeeds. */
int SetWindowPos(void *hwnd, int hWndInsertAfter, int x, int y, int cx, int cy, int wFlags)
{
    return 1;
}
