/* Stand-in for Windows' WININET library, which Mono cannot load here: only
 * InternetGetConnectedState, as FormSelect calls it. A configured connection is
 * a default route, a line of /proc/net/route whose Destination is 00000000. */
#include <stdio.h>
#include <string.h>

#define INTERNET_CONNECTION_LAN 2

int InternetGetConnectedState(int *lpdwFlags, int dwReserved)
{
    char line[256], iface[64], destination[16];
    int connected = 0;
    FILE *routes = fopen("/proc/net/route", "r");

    (void)dwReserved;
    if (routes != NULL) {
        fgets(line, sizeof line, routes); /* header */
        while (!connected && fgets(line, sizeof line, routes) != NULL)
            connected = sscanf(line, "%63s %15s", iface, destination) == 2 &&
                        strcmp(destination, "00000000") == 0;
        fclose(routes);
    }
    *lpdwFlags = connected ? INTERNET_CONNECTION_LAN : 0;
    return connected;
}
