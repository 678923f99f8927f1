/* Stand-in for the native Shredder.dll (can't be had), written from the project's DllImports
 * (ShredderUtil): a list of files; StartShredder overwrites each file with the pattern byte
 * (rewrite times, at least once), then with the final byte, then deletes it (a folder: its
 * contents first, then the folder), calling back for each deleted file and with the progress. */
#include <dirent.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

typedef int (*deleted_cb)(const uint16_t *name);
typedef int (*progress_cb)(int percent);

static char **files;
static uint16_t **names;
static int count;
static unsigned char pattern, final_pattern;
static int passes = 1;
static volatile int stop;

static char *to_utf8(const uint16_t *w)
{
    size_t n = 0;
    while (w[n]) n++;
    char *s = malloc(n * 3 + 1), *p = s;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = w[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n) c = 0x10000 + ((c - 0xD800) << 10) + (w[++i] - 0xDC00);
        if (c < 0x80) *p++ = c;
        else if (c < 0x800) { *p++ = 0xC0 | c >> 6; *p++ = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { *p++ = 0xE0 | c >> 12; *p++ = 0x80 | (c >> 6 & 0x3F); *p++ = 0x80 | (c & 0x3F); }
        else { *p++ = 0xF0 | c >> 18; *p++ = 0x80 | (c >> 12 & 0x3F); *p++ = 0x80 | (c >> 6 & 0x3F); *p++ = 0x80 | (c & 0x3F); }
    }
    *p = 0;
    for (p = s; *p; p++) if (*p == '\\') *p = '/';
    return s;
}

void Test(void) { }

void AddFile(const uint16_t *name)
{
    size_t n = 0;
    while (name[n]) n++;
    files = realloc(files, sizeof(char *) * (count + 1));
    names = realloc(names, sizeof(uint16_t *) * (count + 1));
    names[count] = malloc((n + 1) * 2);
    memcpy(names[count], name, (n + 1) * 2);
    files[count++] = to_utf8(name);
}

void ClearList(void)
{
    for (int i = 0; i < count; i++) { free(files[i]); free(names[i]); }
    count = 0;
}

void SetMethod(int algorithm, unsigned char data, unsigned char finalData, unsigned short rewrite)
{
    (void)algorithm;
    pattern = data;
    final_pattern = finalData;
    passes = rewrite > 0 ? rewrite : 1;
}

static int overwrite(const char *path, unsigned char value)
{
    FILE *f = fopen(path, "r+b");
    if (!f) return -1;
    fseek(f, 0, SEEK_END);
    long size = ftell(f);
    fseek(f, 0, SEEK_SET);
    unsigned char buf[65536];
    memset(buf, value, sizeof buf);
    for (long done = 0; done < size; done += sizeof buf)
        fwrite(buf, 1, (size_t)(size - done < (long)sizeof buf ? size - done : (long)sizeof buf), f);
    fflush(f);
    fsync(fileno(f));
    return fclose(f);
}

static int shred(const char *path)
{
    struct stat st;
    if (stat(path, &st) != 0) return -1;
    if (S_ISDIR(st.st_mode)) {
        DIR *d = opendir(path);
        struct dirent *e;
        while (d && (e = readdir(d))) {
            if (!strcmp(e->d_name, ".") || !strcmp(e->d_name, "..")) continue;
            char *child = malloc(strlen(path) + strlen(e->d_name) + 2);
            sprintf(child, "%s/%s", path, e->d_name);
            shred(child);
            free(child);
        }
        if (d) closedir(d);
        return rmdir(path);
    }
    for (int i = 0; i < passes; i++)
        if (overwrite(path, pattern) != 0) return -1;
    if (overwrite(path, final_pattern) != 0) return -1;
    return unlink(path);
}

int StartShredder(deleted_cb deleted, progress_cb progress)
{
    int ok = 1;
    stop = 0;
    for (int i = 0; i < count && !stop; i++) {
        if (shred(files[i]) == 0) { if (deleted) deleted(names[i]); }
        else ok = 0;
        if (progress) progress((i + 1) * 100 / count);
    }
    return ok;
}

int StopShredder(void)
{
    stop = 1;
    return 1;
}
