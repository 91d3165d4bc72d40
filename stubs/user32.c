/* Stand-in for Windows' USER32.DLL: SystemParametersInfo for SPI_SETDESKWALLPAPER only.
   The wallpaper is recorded in $HOME/.wallpaper, the user profile here. */
#include <stdio.h>
#include <stdlib.h>

int SystemParametersInfo(int uAction, int uParam, char *lpvParam, int fuWinIni)
{
	FILE *f;
	if (uAction != 20 || !(f = fopen(lpvParam, "rb")))
		return 0;
	fclose(f);
	if (fuWinIni & 1)
	{
		char p[4096];
		snprintf(p, sizeof p, "%s/.wallpaper", getenv("HOME"));
		if (!(f = fopen(p, "w")))
			return 0;
		fputs(lpvParam, f);
		fclose(f);
	}
	return 1;
}
