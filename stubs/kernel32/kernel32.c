/*
 * Stands in for the Windows kernel32.dll entry point GetTickCount, which the printer classes
 * import as [DllImport("kernel32")]. Mono finds this file, built as libkernel32.so, beside the exe.
 * Build: gcc -shared -fPIC -o libkernel32.so kernel32.c
 */
#include <stdint.h>
#include <time.h>

/* Milliseconds since boot, wrapping at 2^32 like the Windows DWORD. */
uint32_t GetTickCount(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (uint32_t)((uint64_t)ts.tv_sec * 1000u + (uint64_t)ts.tv_nsec / 1000000u);
}
