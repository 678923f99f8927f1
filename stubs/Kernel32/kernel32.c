/* Stand-in for kernel32.dll's GetVolumeInformation and GetModuleHandle (can't be had on Linux).
 * GetVolumeInformation gives the USB stick key its
 * volume serial number. A drive "X:" / "X:\" is the letter's folder <XDG_DATA_HOME or ~/.local/share>/SolFS/Drives/X
 * (022 Helper/DriveLetter.GetPath), a stand-in stick being a link there to the stick's folder; any other name is
 * taken as a path. The serial is that folder's inode number: like a volume serial it is fixed when the folder is
 * made and stays while the folder is moved or linked elsewhere. The other kernel32 calls are not here: they fail as
 * before (Mono maps kernel32.dll into itself; Obrotia.CryptBox.Framework.dll.config sends only these entries here).
 * GetModuleHandle, which the keyboard hook hands to SetWindowsHookEx, gives the handle of a module loaded in the
 * process: NULL or the program's own name (its file, or under Mono the .exe on the command line) the program, else
 * a loaded library of that name, else NULL. */
#include <ctype.h>
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>

long GetVolumeInformation(const char *path, char *volName, unsigned volNameSize, unsigned *serial,
                          unsigned *maxComponentLength, unsigned *flags, char *fsName, unsigned fsNameSize)
{
    char folder[4096];
    struct stat st;
    const char *data = getenv("XDG_DATA_HOME"), *home = getenv("HOME");
    if (path == NULL) return 0;
    if (isalpha((unsigned char)path[0]) && path[1] == ':' && (path[2] == 0 || (path[2] == '\\' && path[3] == 0)))
    {
        if (data != NULL && data[0] != 0) snprintf(folder, sizeof folder, "%s/SolFS/Drives/%c", data, toupper((unsigned char)path[0]));
        else snprintf(folder, sizeof folder, "%s/.local/share/SolFS/Drives/%c", home ? home : "", toupper((unsigned char)path[0]));
        path = folder;
    }
    if (stat(path, &st) != 0 || !S_ISDIR(st.st_mode)) return 0;
    if (serial) *serial = (unsigned)st.st_ino;
    if (maxComponentLength) *maxComponentLength = 255;
    if (flags) *flags = 0;
    if (volName && volNameSize) volName[0] = 0;
    if (fsName && fsNameSize) fsName[0] = 0;
    return 1;
}

void *GetModuleHandle(const char *name)
{
    char line[8192], *arg, *file;
    size_t n = 0;
    FILE *cmd;
    if (name == NULL) return dlopen(NULL, RTLD_LAZY);
    if ((cmd = fopen("/proc/self/cmdline", "r")) != NULL)
    {
        n = fread(line, 1, sizeof line - 1, cmd);
        fclose(cmd);
    }
    line[n] = 0;
    for (arg = line; arg < line + n; arg += strlen(arg) + 1)
    {
        file = strrchr(arg, '/');
        if (strcasecmp(file ? file + 1 : arg, name) == 0) return dlopen(NULL, RTLD_LAZY);
    }
    return dlopen(name, RTLD_LAZY | RTLD_NOLOAD);
}
