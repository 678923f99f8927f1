/* Stand-in for kernel32.dll's GetVolumeInformation (can't be had on Linux), which gives the USB stick key its
 * volume serial number. A drive "X:" / "X:\" is the letter's folder <XDG_DATA_HOME or ~/.local/share>/SolFS/Drives/X
 * (022 Helper/DriveLetter.GetPath), a stand-in stick being a link there to the stick's folder; any other name is
 * taken as a path. The serial is that folder's inode number: like a volume serial it is fixed when the folder is
 * made and stays while the folder is moved or linked elsewhere. The other kernel32 calls are not here: they fail as
 * before (Mono maps kernel32.dll into itself; Obrotia.CryptBox.Framework.dll.config sends only this entry here). */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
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
