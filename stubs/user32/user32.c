/*
 * Stand-in for the Windows desktop (User32.dll), which this machine lacks.
 * Built into libUser32.so beside WallpapersSettings.exe, where Mono looks for User32.dll.
 * SystemParametersInfo records the wallpaper path it is given: it prints
 * "desktop wallpaper: <path>" and, when DESKTOP_WALLPAPER_RECORD names a file,
 * writes the path there. It does nothing else, and returns 1 (success).
 */
#include <stdio.h>
#include <stdlib.h>

int SystemParametersInfo(unsigned int action, unsigned int parameter, const char *path, unsigned int flags)
{
    const char *record = getenv("DESKTOP_WALLPAPER_RECORD");
    FILE *file;

    (void)action;
    (void)parameter;
    (void)flags;

    printf("desktop wallpaper: %s\n", path);
    fflush(stdout);

    if (record != NULL && (file = fopen(record, "w")) != NULL) {
        fputs(path, file);
        fclose(file);
    }

    return 1;
}
