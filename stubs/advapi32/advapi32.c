/* Stand-in for the Windows advapi32 call InitiateSystemShutdownW, which Melmetec.Tools.InitiateSystemShutdown
 * uses to restart the PVR server's machine. Mono resolves "advapi32.dll" to libadvapi32.so beside the
 * program. It restarts nothing: it takes the request, writes one line naming it to standard error and
 * answers that the request was accepted. */
#include <stdio.h>
#include <stdint.h>

static void put_utf16(const uint16_t *text)
{
    if (!text) { fputs("(null)", stderr); return; }
    for (; *text; text++) fputc(*text < 128 ? (int)*text : '?', stderr);
}

int InitiateSystemShutdownW(const uint16_t *machine, const uint16_t *message, uint32_t timeout, int force, int reboot)
{
    fputs("advapi32 stand-in: InitiateSystemShutdown machine=", stderr);
    put_utf16(machine);
    fputs(" message=\"", stderr);
    put_utf16(message);
    fprintf(stderr, "\" timeout=%u force=%s reboot=%s\n", timeout, force ? "true" : "false", reboot ? "true" : "false");
    return 1;
}
