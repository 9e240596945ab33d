/* Stand-in for Windows' kernel32.dll, not the real one. A handle is a POSIX file descriptor: each
   function closes it and returns TRUE, or FALSE with errno left as the last error. */
#include <stdint.h>
#include <unistd.h>

int CloseHandle(intptr_t hObject) { return close((int)hObject) == 0; }

int FindClose(intptr_t hFindFile) { return close((int)hFindFile) == 0; }

int FreeLibrary(intptr_t hModule) { return close((int)hModule) == 0; }
