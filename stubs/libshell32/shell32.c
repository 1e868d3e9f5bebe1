/*
 * Stand-in for the Windows shell32.dll functions that Zalnetra.Win32.Shell.NativeShell imports
 * (SHFileOperation, SHChangeNotify), built as libshell32.so beside the program so Mono loads it
 * for DllImport("shell32.dll").
 *
 * SHFileOperation moves, copies, deletes or renames the files named in the double-null-terminated
 * UTF-16 lists pFrom and pTo, reading backslashes as slashes. When pTo is one existing directory,
 * each source goes into it under its own name; otherwise the lists are paired one to one.
 * Returns 0 on success, nonzero on failure. SHChangeNotify does nothing.
 *
 * Built into the output folder by src/Zalnetra.csproj (gcc -shared -fPIC).
 */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

#define FO_MOVE 1
#define FO_COPY 2
#define FO_DELETE 3
#define FO_RENAME 4

/* SHFILEOPSTRUCTW, natural alignment as Mono marshals NativeShell.FileOperationStruct. */
typedef struct {
    void *hwnd;
    uint32_t wFunc;
    const uint16_t *pFrom;
    const uint16_t *pTo;
    uint16_t fFlags;
    int32_t fAnyOperationsAborted;
    void *hNameMappings;
    const uint16_t *lpszProgressTitle;
} FileOperationStruct;

/* One UTF-16 string to UTF-8 with '\' read as '/'; *next is set past its terminating null. */
static char *path_from_utf16(const uint16_t *s, const uint16_t **next)
{
    size_t n = 0;
    while (s[n])
        n++;
    char *out = malloc(n * 3 + 1);
    char *o = out;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000) {
            c = 0x10000 + ((c - 0xD800) << 10) + (s[i + 1] - 0xDC00);
            i++;
        }
        if (c == '\\')
            c = '/';
        if (c < 0x80) {
            *o++ = (char)c;
        } else if (c < 0x800) {
            *o++ = (char)(0xC0 | (c >> 6));
            *o++ = (char)(0x80 | (c & 0x3F));
        } else if (c < 0x10000) {
            *o++ = (char)(0xE0 | (c >> 12));
            *o++ = (char)(0x80 | ((c >> 6) & 0x3F));
            *o++ = (char)(0x80 | (c & 0x3F));
        } else {
            *o++ = (char)(0xF0 | (c >> 18));
            *o++ = (char)(0x80 | ((c >> 12) & 0x3F));
            *o++ = (char)(0x80 | ((c >> 6) & 0x3F));
            *o++ = (char)(0x80 | (c & 0x3F));
        }
    }
    *o = 0;
    *next = s + n + 1;
    return out;
}

/* Splits a double-null-terminated list; returns the count, the paths in *paths. */
static int read_list(const uint16_t *list, char ***paths)
{
    int count = 0;
    *paths = NULL;
    if (list == NULL)
        return 0;
    while (*list) {
        *paths = realloc(*paths, sizeof(char *) * (count + 1));
        (*paths)[count++] = path_from_utf16(list, &list);
    }
    return count;
}

static void free_list(char **paths, int count)
{
    for (int i = 0; i < count; i++)
        free(paths[i]);
    free(paths);
}

static int is_directory(const char *path)
{
    struct stat st;
    return stat(path, &st) == 0 && S_ISDIR(st.st_mode);
}

static int copy_file(const char *from, const char *to)
{
    FILE *in = fopen(from, "rb");
    if (in == NULL)
        return errno;
    FILE *out = fopen(to, "wb");
    if (out == NULL) {
        int err = errno;
        fclose(in);
        return err;
    }
    char buffer[65536];
    size_t n;
    int result = 0;
    while ((n = fread(buffer, 1, sizeof buffer, in)) > 0) {
        if (fwrite(buffer, 1, n, out) != n) {
            result = errno ? errno : EIO;
            break;
        }
    }
    if (ferror(in))
        result = errno ? errno : EIO;
    fclose(in);
    if (fclose(out) != 0 && result == 0)
        result = errno;
    return result;
}

static int move_file(const char *from, const char *to)
{
    if (rename(from, to) == 0)
        return 0;
    if (errno != EXDEV)
        return errno;
    int result = copy_file(from, to);
    if (result == 0 && unlink(from) != 0)
        result = errno;
    return result;
}

static int delete_path(const char *path)
{
    if (is_directory(path))
        return rmdir(path) == 0 ? 0 : errno;
    return unlink(path) == 0 ? 0 : errno;
}

int SHFileOperation(FileOperationStruct *op)
{
    char **from, **to;
    int fromCount = read_list(op->pFrom, &from);
    int toCount = read_list(op->pTo, &to);
    int result = 0;

    if (fromCount == 0)
        result = EINVAL;
    else if (op->wFunc == FO_DELETE) {
        for (int i = 0; i < fromCount && result == 0; i++)
            result = delete_path(from[i]);
    } else if (op->wFunc == FO_MOVE || op->wFunc == FO_COPY || op->wFunc == FO_RENAME) {
        int intoFolder = op->wFunc != FO_RENAME && toCount == 1 && is_directory(to[0]);
        if (!intoFolder && toCount != fromCount)
            result = EINVAL;
        for (int i = 0; i < fromCount && result == 0; i++) {
            char *target = to[intoFolder ? 0 : i];
            char *joined = NULL;
            if (intoFolder) {
                const char *slash = strrchr(from[i], '/');
                const char *name = slash ? slash + 1 : from[i];
                joined = malloc(strlen(target) + strlen(name) + 2);
                sprintf(joined, "%s/%s", target, name);
                target = joined;
            }
            if (op->wFunc == FO_COPY)
                result = copy_file(from[i], target);
            else if (op->wFunc == FO_MOVE)
                result = move_file(from[i], target);
            else
                result = rename(from[i], target) == 0 ? 0 : errno;
            free(joined);
        }
    } else {
        result = EINVAL;
    }

    free_list(from, fromCount);
    free_list(to, toCount);
    return result;
}

void SHChangeNotify(int32_t wEventId, uint32_t uFlags, const void *dwItem1, const void *dwItem2)
{
}
