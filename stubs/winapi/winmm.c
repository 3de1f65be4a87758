/* Stand-in for the host system's WinMm.dll (mciSendString) so the voice playback runs under Mono.
 * Built as libWinMm.so. Every command succeeds and is written on standard error; no sound plays. */
#include <stdio.h>

int mciSendString(const char *command, char *returnString, int returnLength, int callback)
{
    fprintf(stderr, "WinMm: mciSendString %s\n", command);
    return 0;
}
