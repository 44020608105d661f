/* Stand-in for the two User32.DLL entries that Form1 declares (ReleaseCapture, SendMessage).
   Mono maps User32.DLL but has no ReleaseCapture; on Linux the build compiles this file and
   AnalyzePhantom.exe.config maps User32.DLL to it, so dragging the borderless window does nothing. */
int ReleaseCapture(void) { return 1; }
int SendMessage(void *hWnd, int msg, int wParam, int lParam) { return 0; }
