/* Stand-in for Windows's shell32.dll (can't be had): SHEmptyRecycleBin as WindowsTools calls
 * it: empties the desktop's trash ($XDG_DATA_HOME/Trash, else ~/.local/share/Trash) of every drive,
 * without asking; and SHGetFileInfo as CryptBox's file lists call it for a file's type name: it knows
 * no type names and answers as Windows does for a failed lookup (0). Built into bin/libshell32.so,
 * which Mono loads for [DllImport("shell32.dll")]. */
#define _XOPEN_SOURCE 500
#include <ftw.h>
#include <stdio.h>
#include <stdlib.h>

static int remove_entry(const char *path, const struct stat *st, int flag, struct FTW *ftw)
{
    (void)st; (void)flag; (void)ftw;
    return remove(path);
}

int SHEmptyRecycleBin(void *hwnd, const char *rootPath, unsigned int flags)
{
    (void)hwnd; (void)rootPath; (void)flags;
    char trash[4096];
    const char *data = getenv("XDG_DATA_HOME");
    if (data && *data) snprintf(trash, sizeof trash, "%s/Trash", data);
    else snprintf(trash, sizeof trash, "%s/.local/share/Trash", getenv("HOME"));
    nftw(trash, remove_entry, 16, FTW_DEPTH | FTW_PHYS);
    return 0;
}

void *SHGetFileInfo(const void *path, unsigned int attributes, void *info, unsigned int size, unsigned int flags)
{
    (void)path; (void)attributes; (void)info; (void)size; (void)flags;
    return 0;
}
