/*
 * Stand-in for the Windows kernel32 INI functions GetPrivateProfileString and
 * WritePrivateProfileString, which Mono does not provide on Linux. ToolManagerFile
 * declares them with [DllImport("kernel32")] and the default CharSet (Ansi), so Mono hands
 * these functions UTF-8 char* strings and a char buffer for the StringBuilder.
 * ToolManagerStandalone.dll.config maps "kernel32" to this library (libkernel32ini.so).
 *
 * It reads and writes real INI files: [sections], key=value lines, ';' and '#' comments.
 * Section and key names match ignoring case, as on Windows. Paths written with '\' are
 * turned into '/', and a path that does not exist as written is looked up component by
 * component ignoring case (the code writes FendaVo.INI, the file may be fendavo.ini).
 */
#include <ctype.h>
#include <dirent.h>
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>

#define EXPORT __attribute__((visibility("default")))

/* Converts '\' to '/' and resolves each existing component ignoring case. */
static char *resolve_path(const char *file)
{
    size_t len = strlen(file);
    char *in = malloc(len + 1);
    char *out = malloc(len + 2);
    char *comp, *save = NULL;
    size_t i;
    struct stat st;

    if (!in || !out) { free(in); free(out); return NULL; }
    for (i = 0; i <= len; i++)
        in[i] = file[i] == '\\' ? '/' : file[i];

    if (stat(in, &st) == 0) { free(out); return in; }

    out[0] = '\0';
    if (in[0] == '/') strcpy(out, "/");
    for (comp = strtok_r(in, "/", &save); comp; comp = strtok_r(NULL, "/", &save)) {
        size_t olen = strlen(out);
        const char *dirname = olen ? out : ".";
        const char *use = comp;
        DIR *d;
        struct dirent *e;
        char *found = NULL;

        if (strcmp(comp, ".") != 0 && strcmp(comp, "..") != 0 && (d = opendir(dirname)) != NULL) {
            /* An exact match wins over a match that only differs in case. */
            while ((e = readdir(d)) != NULL) {
                if (strcmp(e->d_name, comp) == 0) { free(found); found = NULL; break; }
                if (!found && strcasecmp(e->d_name, comp) == 0) found = strdup(e->d_name);
            }
            closedir(d);
            if (found) use = found;
        }
        if (olen && out[olen - 1] != '/') strcat(out, "/");
        strcat(out, use);
        free(found);
    }
    free(in);
    return out;
}

/* The file as lines (each without its line end). */
typedef struct {
    char **lines;
    size_t count;
    int crlf;
} ini_file;

static void ini_free(ini_file *f)
{
    size_t i;
    for (i = 0; i < f->count; i++) free(f->lines[i]);
    free(f->lines);
    f->lines = NULL;
    f->count = 0;
}

static int ini_push(ini_file *f, size_t at, const char *text)
{
    char **n = realloc(f->lines, (f->count + 1) * sizeof(char *));
    char *copy = strdup(text);
    if (!n || !copy) { free(copy); if (n) f->lines = n; return 0; }
    f->lines = n;
    memmove(&f->lines[at + 1], &f->lines[at], (f->count - at) * sizeof(char *));
    f->lines[at] = copy;
    f->count++;
    return 1;
}

static void ini_remove(ini_file *f, size_t at)
{
    free(f->lines[at]);
    memmove(&f->lines[at], &f->lines[at + 1], (f->count - at - 1) * sizeof(char *));
    f->count--;
}

/* Reads the file; a missing file gives no lines. Returns 0 only on a read error. */
static int ini_load(const char *path, ini_file *f)
{
    FILE *fp = fopen(path, "rb");
    char *buf = NULL;
    size_t cap = 0;
    ssize_t n;

    f->lines = NULL;
    f->count = 0;
    f->crlf = 0;
    if (!fp) return errno == ENOENT;
    while ((n = getline(&buf, &cap, fp)) != -1) {
        /* A UTF-8 byte order mark before the first line is not part of it. */
        char *line = buf;
        if (f->count == 0 && n >= 3 && (unsigned char)buf[0] == 0xEF && (unsigned char)buf[1] == 0xBB && (unsigned char)buf[2] == 0xBF)
            line += 3, n -= 3;
        if (n > 0 && line[n - 1] == '\n') line[--n] = '\0';
        if (n > 0 && line[n - 1] == '\r') { line[--n] = '\0'; f->crlf = 1; }
        if (!ini_push(f, f->count, line)) { free(buf); fclose(fp); ini_free(f); return 0; }
    }
    free(buf);
    fclose(fp);
    return 1;
}

static int ini_save(const char *path, const ini_file *f)
{
    FILE *fp = fopen(path, "wb");
    size_t i;
    if (!fp) return 0;
    for (i = 0; i < f->count; i++)
        fprintf(fp, "%s%s", f->lines[i], f->crlf ? "\r\n" : "\n");
    return fclose(fp) == 0;
}

/* Bounds of the text between first and last non-space characters. */
static void trim(const char **s, const char **e)
{
    while (*s < *e && isspace((unsigned char)**s)) (*s)++;
    while (*e > *s && isspace((unsigned char)(*e)[-1])) (*e)--;
}

/* If the line is "[name]", sets the name bounds and returns 1. */
static int is_section(const char *line, const char **ns, const char **ne)
{
    const char *s = line, *e = line + strlen(line), *close;
    trim(&s, &e);
    if (s >= e || *s != '[') return 0;
    close = memchr(s, ']', (size_t)(e - s));
    if (!close) return 0;
    *ns = s + 1;
    *ne = close;
    trim(ns, ne);
    return 1;
}

/* If the line is "key=value", sets the key and value bounds and returns 1. */
static int is_key(const char *line, const char **ks, const char **ke, const char **vs, const char **ve)
{
    const char *s = line, *e = line + strlen(line), *eq;
    trim(&s, &e);
    if (s >= e || *s == ';' || *s == '#' || *s == '[') return 0;
    eq = memchr(s, '=', (size_t)(e - s));
    if (!eq) return 0;
    *ks = s; *ke = eq; trim(ks, ke);
    *vs = eq + 1; *ve = e; trim(vs, ve);
    return 1;
}

static int same(const char *s, const char *e, const char *name)
{
    size_t n = strlen(name);
    return (size_t)(e - s) == n && strncasecmp(s, name, n) == 0;
}

/* Index of the section header, or count if absent. */
static size_t find_section(const ini_file *f, const char *section)
{
    size_t i;
    const char *ns, *ne;
    for (i = 0; i < f->count; i++)
        if (is_section(f->lines[i], &ns, &ne) && same(ns, ne, section)) return i;
    return f->count;
}

/* First line after the section's last line (the next header or the end). */
static size_t section_end(const ini_file *f, size_t header)
{
    size_t i;
    const char *ns, *ne;
    for (i = header + 1; i < f->count; i++)
        if (is_section(f->lines[i], &ns, &ne)) break;
    return i;
}

/* Copies len bytes into a buffer of size chars, NUL-terminated; returns the count copied. */
static unsigned int put(char *buf, unsigned int size, const char *s, size_t len)
{
    if (!buf || size == 0) return 0;
    if (len > size - 1) len = size - 1;
    memcpy(buf, s, len);
    buf[len] = '\0';
    return (unsigned int)len;
}

/* Appends a NUL-separated name to a double-NUL list, as Windows returns section/key lists. */
static unsigned int list_add(char *buf, unsigned int size, unsigned int used, const char *s, size_t len)
{
    if (size < 2 || used >= size - 2) return used;
    if (len > size - 2 - used) len = size - 2 - used;
    memcpy(buf + used, s, len);
    used += (unsigned int)len;
    buf[used++] = '\0';
    buf[used] = '\0';
    return used;
}

EXPORT unsigned int GetPrivateProfileString(const char *section, const char *key, const char *def,
                                            char *buf, unsigned int size, const char *file)
{
    char *path;
    ini_file f;
    size_t i, head, end;
    const char *ks, *ke, *vs, *ve;
    unsigned int used = 0;

    if (!def) def = "";
    if (buf && size) buf[0] = '\0';
    if (!file || !(path = resolve_path(file))) return put(buf, size, def, strlen(def));
    if (!ini_load(path, &f)) { free(path); return put(buf, size, def, strlen(def)); }
    free(path);

    if (!section) {
        /* All section names. */
        for (i = 0; i < f.count; i++)
            if (is_section(f.lines[i], &ks, &ke)) used = list_add(buf, size, used, ks, (size_t)(ke - ks));
        ini_free(&f);
        return used;
    }

    head = find_section(&f, section);
    if (head == f.count) { ini_free(&f); return put(buf, size, def, strlen(def)); }
    end = section_end(&f, head);

    if (!key) {
        /* All key names of the section. */
        for (i = head + 1; i < end; i++)
            if (is_key(f.lines[i], &ks, &ke, &vs, &ve)) used = list_add(buf, size, used, ks, (size_t)(ke - ks));
        ini_free(&f);
        return used;
    }

    for (i = head + 1; i < end; i++) {
        if (is_key(f.lines[i], &ks, &ke, &vs, &ve) && same(ks, ke, key)) {
            /* Matching quotes around a value are dropped, as Windows does. */
            if (ve - vs >= 2 && (*vs == '"' || *vs == '\'') && ve[-1] == *vs) vs++, ve--;
            used = put(buf, size, vs, (size_t)(ve - vs));
            ini_free(&f);
            return used;
        }
    }
    ini_free(&f);
    return put(buf, size, def, strlen(def));
}

EXPORT int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    char *path, *line;
    ini_file f;
    size_t i, head, end, at;
    const char *ks, *ke, *vs, *ve;
    int ok;

    if (!section || !file || !(path = resolve_path(file))) return 0;
    if (!ini_load(path, &f)) { free(path); return 0; }

    head = find_section(&f, section);
    if (!key) {
        /* A NULL key deletes the whole section. */
        if (head < f.count) {
            end = section_end(&f, head);
            for (i = end; i > head; i--) ini_remove(&f, i - 1);
        }
    } else {
        if (head == f.count) {
            if (!value) { ini_free(&f); free(path); return 1; }
            line = malloc(strlen(section) + 3);
            if (!line) { ini_free(&f); free(path); return 0; }
            sprintf(line, "[%s]", section);
            ini_push(&f, f.count, line);
            free(line);
            head = f.count - 1;
        }
        end = section_end(&f, head);
        for (i = head + 1; i < end; i++)
            if (is_key(f.lines[i], &ks, &ke, &vs, &ve) && same(ks, ke, key)) break;

        if (!value) {
            /* A NULL value deletes the key. */
            if (i < end) ini_remove(&f, i);
        } else {
            line = malloc(strlen(key) + strlen(value) + 2);
            if (!line) { ini_free(&f); free(path); return 0; }
            sprintf(line, "%s=%s", key, value);
            if (i < end) {
                free(f.lines[i]);
                f.lines[i] = line;
            } else {
                /* A new key goes after the section's last non-blank line. */
                at = end;
                while (at > head + 1 && f.lines[at - 1][strspn(f.lines[at - 1], " \t")] == '\0') at--;
                ini_push(&f, at, line);
                free(line);
            }
        }
    }

    ok = ini_save(path, &f);
    ini_free(&f);
    free(path);
    return ok;
}
