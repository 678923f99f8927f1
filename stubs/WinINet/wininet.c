/* Stand-in for the WinINet URL cache of wininet.dll (Windows only), written from the project's DllImports
 * (021 Processors/CacheProcessor): the cache is a text file, one entry a line "<type> <size> <url>" with
 * type the hex CacheEntryType; the file is Microsoft/Windows/WinINet.cache under the local application
 * data folder ($XDG_DATA_HOME, else ~/.local/share: Mono's LocalApplicationData). Built into
 * bin/libwininet.so, which Mono loads for [DllImport("wininet")]; errors go through errno, which Mono
 * hands to Marshal.GetLastWin32Error. */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define ERROR_FILE_NOT_FOUND 2
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_NO_MORE_ITEMS 259

typedef struct { uint32_t low, high; } FILETIME;
typedef struct {
    uint32_t dwStructSize;
    char *lpszSourceUrlName, *lpszLocalFileName;
    uint32_t CacheEntryType, dwUseCount, dwHitRate, dwSizeLow, dwSizeHigh;
    FILETIME LastModifiedTime, ExpireTime, LastAccessTime, LastSyncTime;
    char *lpHeaderInfo;
    uint32_t dwHeaderInfoSize;
    char *lpszFileExtension;
    uint32_t dwReserved;
} INTERNET_CACHE_ENTRY_INFOA;

typedef struct { unsigned type, size; char url[4096]; } entry;
typedef struct { entry *entries; int count, next; } finder;

static void cache_file(char *path)
{
    const char *xdg = getenv("XDG_DATA_HOME");
    if (xdg && *xdg) snprintf(path, 4096, "%s/Microsoft/Windows/WinINet.cache", xdg);
    else snprintf(path, 4096, "%s/.local/share/Microsoft/Windows/WinINet.cache", getenv("HOME"));
}

static int load(entry **entries)
{
    char path[4096];
    int count = 0;
    cache_file(path);
    FILE *f = fopen(path, "r");
    *entries = NULL;
    if (!f) return 0;
    entry e;
    while (fscanf(f, "%x %u %4095s", &e.type, &e.size, e.url) == 3) {
        *entries = realloc(*entries, (count + 1) * sizeof(entry));
        (*entries)[count++] = e;
    }
    fclose(f);
    return count;
}

/* Copies entry e into the caller's buffer, strings behind the struct; FALSE with the size needed if it is too small. */
static int fill(const entry *e, INTERNET_CACHE_ENTRY_INFOA *info, int *size)
{
    int needed = (int)(sizeof(INTERNET_CACHE_ENTRY_INFOA) + strlen(e->url) + 2);
    if (!info || *size < needed) { *size = needed; return 0; }
    memset(info, 0, sizeof *info);
    info->dwStructSize = sizeof *info;
    info->lpszSourceUrlName = (char *)(info + 1);
    strcpy(info->lpszSourceUrlName, e->url);
    info->lpszLocalFileName = info->lpszSourceUrlName + strlen(e->url) + 1;
    *info->lpszLocalFileName = 0;
    info->CacheEntryType = e->type;
    info->dwSizeLow = e->size;
    return 1;
}

void *FindFirstUrlCacheEntryA(const char *pattern, INTERNET_CACHE_ENTRY_INFOA *info, int *size)
{
    finder *f = calloc(1, sizeof(finder));
    f->count = load(&f->entries);
    if (f->count == 0 || !fill(&f->entries[0], info, size)) {
        int error = f->count == 0 ? ERROR_NO_MORE_ITEMS : ERROR_INSUFFICIENT_BUFFER;
        free(f->entries); free(f);
        errno = error;
        return NULL;
    }
    f->next = 1;
    return f;
}

int FindNextUrlCacheEntryA(finder *f, INTERNET_CACHE_ENTRY_INFOA *info, int *size)
{
    if (f->next >= f->count) { errno = ERROR_NO_MORE_ITEMS; return 0; }
    if (!fill(&f->entries[f->next], info, size)) { errno = ERROR_INSUFFICIENT_BUFFER; return 0; }
    f->next++;
    return 1;
}

int DeleteUrlCacheEntryA(const char *url)
{
    entry *entries;
    int count = load(&entries), found = 0;
    char path[4096];
    cache_file(path);
    FILE *out = fopen(path, "w");
    for (int i = 0; i < count; i++) {
        if (strcmp(entries[i].url, url) == 0) found = 1;
        else if (out) fprintf(out, "%x %u %s\n", entries[i].type, entries[i].size, entries[i].url);
    }
    if (out) fclose(out);
    free(entries);
    if (!found) { errno = ERROR_FILE_NOT_FOUND; return 0; }
    return 1;
}
