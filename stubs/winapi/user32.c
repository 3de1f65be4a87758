/* Stand-in for the host system's user32.dll (RegisterHotKey, UnregisterHotKey, ReleaseCapture,
 * SendMessage) so the forms' Windows API calls run under Mono. Built as libuser32.so. Every call
 * succeeds and names itself on standard error; no hotkey or window message reaches a window. */
#include <stdio.h>

int RegisterHotKey(void *hwnd, int id, unsigned int modifiers, int vk)
{
    fprintf(stderr, "user32: RegisterHotKey id=%d modifiers=%u vk=%d\n", id, modifiers, vk);
    return 1;
}

int UnregisterHotKey(void *hwnd, int id)
{
    fprintf(stderr, "user32: UnregisterHotKey id=%d\n", id);
    return 1;
}

int ReleaseCapture(void)
{
    fprintf(stderr, "user32: ReleaseCapture\n");
    return 1;
}

int SendMessage(void *hwnd, int msg, int wparam, int lparam)
{
    fprintf(stderr, "user32: SendMessage msg=0x%x wparam=0x%x\n", msg, wparam);
    return 1;
}
