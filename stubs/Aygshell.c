/* Stand-in for the device's Aygshell.dll: ExitWindowsEx reports the call on standard error and reboots nothing. */
#include <stdio.h>

int ExitWindowsEx(unsigned int uFlags, int dwReserved)
{
	fprintf(stderr, "ExitWindowsEx(uFlags=%u, dwReserved=%d)\n", uFlags, dwReserved);
	return 1;
}
