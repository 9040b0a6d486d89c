/*
 * Stands in for the Windows API entry points that the program calls through DllImport
 * (user32 / kernel32), which Mono on Linux does not have. The program's .config maps
 * "user32" and "kernel32" to this library (Mono <dllmap>); the root project builds it
 * with cc into the output folder as libwinapi.so.
 *
 * kernel32 GetPrivateProfileString(A) / WritePrivateProfileString(A) (behind Utility.IniFiles)
 *   read and write INI files in the Windows INI format: "[section]" lines, "key=value" lines,
 *   names matched without regard to case, lines written with CR LF. Text is taken and given
 *   back byte for byte in the program's ANSI code page (Mono passes strings as UTF-8 and
 *   IniFiles decodes with Encoding.Default, which is UTF-8 under a UTF-8 locale), and the
 *   file is kept in that same code page, as IniFiles itself writes new files with
 *   Encoding.Default. Paths may use backslashes, as on Windows.
 * kernel32 GetSystemDefaultLCID / SetLocaleInfoA (CompanyInformationG1): there is no
 *   system-wide Windows locale here: the id is LOCALE_SYSTEM_DEFAULT and setting a format
 *   reports failure (0).
 * user32 ReleaseCapture / SendMessage / FindWindow / ShowWindowAsync (MainForm): these only
 *   move or raise windows; they do nothing here (no window is found).
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct { char *text; size_t len; } line_t;

/* Windows path -> this file system: '\\' becomes '/'. */
static char *map_path(const char *win)
{
    char *p = strdup(win);
    for (char *c = p; *c; c++) if (*c == '\\') *c = '/';
    return p;
}

/* Reads the file into lines (without their line ends); a missing file gives no lines. */
static line_t *read_lines(const char *path, int *count)
{
    FILE *f = fopen(path, "rb");
    line_t *lines = NULL;
    int n = 0, cap = 0;
    *count = 0;
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long size = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *buf = malloc(size + 1);
    size = (long)fread(buf, 1, size, f);
    fclose(f);
    buf[size] = 0;
    char *s = buf, *end = buf + size;
    if (size >= 3 && (unsigned char)s[0] == 0xEF && (unsigned char)s[1] == 0xBB && (unsigned char)s[2] == 0xBF) s += 3;
    while (s < end) {
        char *e = memchr(s, '\n', end - s);
        if (!e) e = end;
        size_t len = e - s;
        if (len && s[len - 1] == '\r') len--;
        if (n == cap) { cap = cap ? cap * 2 : 64; lines = realloc(lines, cap * sizeof(line_t)); }
        lines[n].text = malloc(len + 1);
        memcpy(lines[n].text, s, len);
        lines[n].text[len] = 0;
        lines[n].len = len;
        n++;
        s = e + 1;
    }
    free(buf);
    *count = n;
    return lines;
}

static void free_lines(line_t *lines, int n)
{
    for (int i = 0; i < n; i++) free(lines[i].text);
    free(lines);
}

/* Copies s without its surrounding blanks into out (allocated). */
static char *trimmed(const char *s, size_t len)
{
    while (len && isspace((unsigned char)*s)) { s++; len--; }
    while (len && isspace((unsigned char)s[len - 1])) len--;
    char *r = malloc(len + 1);
    memcpy(r, s, len);
    r[len] = 0;
    return r;
}

/* The section name of a "[name]" line, or NULL. */
static char *section_of(const char *line)
{
    const char *s = line;
    while (isspace((unsigned char)*s)) s++;
    if (*s != '[') return NULL;
    const char *e = strchr(s, ']');
    if (!e) return NULL;
    return trimmed(s + 1, e - s - 1);
}

/* The key of a "key=value" line (or the whole line when it has no '='); NULL for blank and
   comment lines. */
static char *key_of(const char *line, const char **value)
{
    const char *s = line;
    while (isspace((unsigned char)*s)) s++;
    if (*s == 0 || *s == ';') return NULL;
    const char *eq = strchr(s, '=');
    if (value) *value = eq ? eq + 1 : s + strlen(s);
    return trimmed(s, eq ? (size_t)(eq - s) : strlen(s));
}

/* Index of the line "[section]", or -1; *end gets the index after the section's last line. */
static int find_section(line_t *lines, int n, const char *section, int *end)
{
    int start = -1;
    char *want = trimmed(section, strlen(section));
    for (int i = 0; i < n; i++) {
        char *name = section_of(lines[i].text);
        if (!name) continue;
        if (start >= 0) { free(name); *end = i; free(want); return start; }
        if (strcasecmp(name, want) == 0) start = i;
        free(name);
    }
    free(want);
    *end = n;
    return start;
}

static int find_key(line_t *lines, int from, int to, const char *key, const char **value)
{
    char *want = trimmed(key, strlen(key));
    for (int i = from; i < to; i++) {
        char *k = key_of(lines[i].text, value);
        if (!k) continue;
        int same = strcasecmp(k, want) == 0;
        free(k);
        if (same) { free(want); return i; }
    }
    free(want);
    return -1;
}

/* Appends a list entry (name + NUL) to the buffer the way Windows does for section and key
   lists: when it does not fit, the list is cut and the result is size - 2. */
static int list_add(char *buf, int size, int *used, int *full, const char *name)
{
    int len = (int)strlen(name);
    if (*full) return 0;
    if (*used + len + 2 > size) {
        int room = size - 2 - *used;
        if (room > 0) { memcpy(buf + *used, name, room); *used += room; }
        if (size >= 2) { buf[size - 2] = 0; buf[size - 1] = 0; }
        *full = 1;
        return 0;
    }
    memcpy(buf + *used, name, len + 1);
    *used += len + 1;
    buf[*used] = 0;
    return 1;
}

static int copy_value(char *buf, int size, const char *v)
{
    int len = (int)strlen(v);
    if (size <= 0) return 0;
    if (len > size - 1) len = size - 1;
    memcpy(buf, v, len);
    buf[len] = 0;
    return len;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                             char *buf, int size, const char *file)
{
    int n, end, used = 0, full = 0, result;
    char *path = map_path(file);
    line_t *lines = read_lines(path, &n);
    free(path);
    if (size > 0) buf[0] = 0;
    if (size > 1) buf[1] = 0;
    if (section == NULL) {
        for (int i = 0; i < n; i++) {
            char *name = section_of(lines[i].text);
            if (name) { list_add(buf, size, &used, &full, name); free(name); }
        }
        free_lines(lines, n);
        return full ? size - 2 : used;
    }
    int start = find_section(lines, n, section, &end);
    if (key == NULL) {
        for (int i = start + 1; start >= 0 && i < end; i++) {
            char *k = key_of(lines[i].text, NULL);
            if (k) { list_add(buf, size, &used, &full, k); free(k); }
        }
        free_lines(lines, n);
        return full ? size - 2 : used;
    }
    const char *value = NULL;
    if (start >= 0 && find_key(lines, start + 1, end, key, &value) >= 0) {
        char *v = trimmed(value, strlen(value));
        size_t len = strlen(v);
        if (len >= 2 && (v[0] == '"' || v[0] == '\'') && v[len - 1] == v[0]) {
            v[len - 1] = 0;
            memmove(v, v + 1, len - 1);
        }
        result = copy_value(buf, size, v);
        free(v);
    } else {
        const char *d = def ? def : "";
        size_t len = strlen(d);
        while (len && d[len - 1] == ' ') len--;
        char *v = malloc(len + 1);
        memcpy(v, d, len);
        v[len] = 0;
        result = copy_value(buf, size, v);
        free(v);
    }
    free_lines(lines, n);
    return result;
}

int WritePrivateProfileString(const char *section, const char *key, const char *value,
                               const char *file)
{
    int n, end, i;
    if (section == NULL) return 0; /* only flushes a cache on Windows; there is none here */
    char *path = map_path(file);
    line_t *lines = read_lines(path, &n);
    int start = find_section(lines, n, section, &end);
    int drop_from = -1, drop_to = -1, insert_at = -1, replace = -1;
    char *newline = NULL;
    if (key == NULL) {                     /* erase the whole section */
        if (start < 0) { free_lines(lines, n); free(path); return 1; }
        drop_from = start; drop_to = end;
    } else {
        const char *old;
        int at = start >= 0 ? find_key(lines, start + 1, end, key, &old) : -1;
        if (value == NULL) {               /* delete the key */
            if (at < 0) { free_lines(lines, n); free(path); return 1; }
            drop_from = at; drop_to = at + 1;
        } else {
            char *name = at >= 0 ? key_of(lines[at].text, NULL) : strdup(key);  /* keeps the key's own spelling */
            newline = malloc(strlen(name) + strlen(value) + 2);
            sprintf(newline, "%s=%s", name, value);
            free(name);
            if (at >= 0) replace = at;
            else if (start >= 0) {
                insert_at = end;           /* after the section's last non-blank line */
                while (insert_at > start + 1 && lines[insert_at - 1].len == 0) insert_at--;
            }
        }
    }
    FILE *f = fopen(path, "wb");
    free(path);
    if (!f) { free(newline); free_lines(lines, n); return 0; }
    for (i = 0; i < n; i++) {
        if (i == insert_at) fprintf(f, "%s\r\n", newline);
        if (i >= drop_from && i < drop_to) continue;
        fprintf(f, "%s\r\n", i == replace ? newline : lines[i].text);
    }
    if (insert_at == n) fprintf(f, "%s\r\n", newline);
    if (newline && start < 0) fprintf(f, "[%s]\r\n%s\r\n", section, newline);
    fclose(f);
    free(newline);
    free_lines(lines, n);
    return 1;
}

int GetSystemDefaultLCID(void) { return 0x0800; /* LOCALE_SYSTEM_DEFAULT */ }

int SetLocaleInfoA(int locale, int type, const char *data) { return 0; }

int ReleaseCapture(void) { return 1; }

int SendMessage(void *hwnd, int msg, int wparam, void *lparam) { return 0; }

void *FindWindow(const char *cls, const char *title) { return NULL; }

int ShowWindowAsync(void *hwnd, int cmd) { return 0; }

/* The same entry points under their ANSI names. */
int GetPrivateProfileStringA(const char *, const char *, const char *, char *, int, const char *)
    __attribute__((alias("GetPrivateProfileString")));
int WritePrivateProfileStringA(const char *, const char *, const char *, const char *)
    __attribute__((alias("WritePrivateProfileString")));
int SendMessageA(void *, int, int, void *) __attribute__((alias("SendMessage")));
void *FindWindowA(const char *, const char *) __attribute__((alias("FindWindow")));
