/* Stand-in for Windows' user32.dll (FindWindow, ShowWindow), which InstallCulture calls to hide
 * its console window. Built with gcc into libuser32.dll.so, the name Mono loads for "user32.dll".
 * There are no windows here: FindWindow finds none, ShowWindow does nothing. */
#include <stddef.h>

void *FindWindow(const char *lpClassName, const char *lpWindowName) { return NULL; }

int ShowWindow(void *hWnd, int nCmdShow) { return 0; }
