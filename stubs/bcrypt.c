/* Stand-in for Windows' bcrypt.dll, not the real one. A handle is a POSIX file descriptor: each
   function closes it and returns STATUS_SUCCESS, or STATUS_INVALID_HANDLE when that fails. */
#include <stdint.h>
#include <unistd.h>

static int32_t destroy(intptr_t handle) { return close((int)handle) == 0 ? 0 : (int32_t)0xC0000008; }

int32_t BCryptCloseAlgorithmProvider(intptr_t hAlgorithm, uint32_t dwFlags) { return destroy(hAlgorithm); }

int32_t BCryptDestroyHash(intptr_t hHash) { return destroy(hHash); }

int32_t BCryptDestroyKey(intptr_t hKey) { return destroy(hKey); }

int32_t BCryptDestroySecret(intptr_t hSecret) { return destroy(hSecret); }
