/* Stand-in for Windows' user32.dll on Mono: the two calls Form1.BringToFrontApp makes. Windows is
 * the host that raises a window; here Form1 has already restored, shown and brought the form to the
 * front through Windows Forms before these run, so they only answer that the call went through.
 * Built by src/DalteLio.csproj into libuser32.so beside the exe. */

int ShowWindow(void *hWnd, int nCmdShow)
{
    (void)nCmdShow;
    return hWnd != 0;
}

int SetForegroundWindow(void *hWnd)
{
    return hWnd != 0;
}
