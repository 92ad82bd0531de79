/*
 * Stand-in for the Windows kernel32 INI-file API under Mono on Linux: GetPrivateProfileString and
 * WritePrivateProfileString, as DalmeLia.IniFile declares them (DllImport("kernel32", CharSet.Ansi)).
 * Mono looks for libkernel32.so beside the assemblies (out/bin/).
 *
 * Written from the callers: sections and keys match case-insensitively, lines starting with ';'
 * are comments, values are trimmed and lose one pair of enclosing quotes, a missing file, section
 * or key gives the default, and the returned count is the number of bytes copied (at most
 * nSize - 1, the copy is always terminated). Paths may use '\' as on Windows. Bytes are taken
 * as they are (UTF-8, or GBK from the Windows original); a UTF-8 character is not cut in two.
 * The callers always name a section and a key, so the listing modes of Windows (a NULL section
 * or key) are not written; they give the default.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* A Windows path with '\' separators becomes a Linux one. */
static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

/* The whole file, NUL-terminated, without a UTF-8 BOM (*bom tells if it had one); NULL if it cannot be read. */
static char *read_file(const char *path, size_t *len, int *bom)
{
    char *p = unix_path(path), *buf;
    FILE *f = fopen(p, "rb");
    long n;
    free(p);
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    buf = malloc(n + 1);
    n = (long)fread(buf, 1, n, f);
    fclose(f);
    buf[n] = 0;
    *bom = n >= 3 && memcmp(buf, "\xEF\xBB\xBF", 3) == 0;
    if (*bom)
        memmove(buf, buf + 3, (n -= 3) + 1);
    *len = (size_t)n;
    return buf;
}

/* One line of the file, [start, end) without the line break; name/value parts trimmed. */
typedef struct {
    const char *start, *end, *next;
    int is_section;             /* "[name]" */
    int is_entry;               /* "key=value" or a bare key */
    const char *name, *name_end;
    const char *val, *val_end;
} line_t;

static const char *skip_ws(const char *s, const char *e)
{
    while (s < e && (*s == ' ' || *s == '\t'))
        s++;
    return s;
}

static const char *trim_end(const char *s, const char *e)
{
    while (e > s && isspace((unsigned char)e[-1]))
        e--;
    return e;
}

static void parse_line(const char *p, line_t *l)
{
    const char *e = p, *s, *eq;
    while (*e && *e != '\n')
        e++;
    l->start = p;
    l->end = e;
    l->next = *e ? e + 1 : e;
    l->is_section = l->is_entry = 0;
    s = skip_ws(p, e);
    e = trim_end(s, e);
    if (s == e || *s == ';')
        return;
    if (*s == '[') {
        const char *c = memchr(s, ']', e - s);
        l->is_section = 1;
        l->name = skip_ws(s + 1, c ? c : e);
        l->name_end = trim_end(l->name, c ? c : e);
        return;
    }
    l->is_entry = 1;
    eq = memchr(s, '=', e - s);
    l->name = s;
    l->name_end = trim_end(s, eq ? eq : e);
    l->val = eq ? skip_ws(eq + 1, e) : e;
    l->val_end = e;
    if (l->val_end - l->val >= 2 && (*l->val == '"' || *l->val == '\'') && l->val_end[-1] == *l->val) {
        l->val++;
        l->val_end--;
    }
}

static int name_is(const line_t *l, const char *name)
{
    size_t n = strlen(name);
    return (size_t)(l->name_end - l->name) == n && strncasecmp(l->name, name, n) == 0;
}

/* Copies at most size - 1 bytes and a NUL; returns the bytes copied. */
static unsigned int copy_out(char *dst, unsigned int size, const char *src, size_t n)
{
    if (n > size - 1) {
        n = size - 1;
        while (n > 0 && ((unsigned char)src[n] & 0xC0) == 0x80)
            n--;
    }
    memcpy(dst, src, n);
    dst[n] = 0;
    return (unsigned int)n;
}

/* Reads a key's value; the default (trailing blanks cut) when the file, section or key is not there. */
int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, unsigned int size, const char *file)
{
    size_t len = 0;
    char *text;
    const char *p, *d, *de;
    line_t l;
    int in_section = 0, n, bom;

    if (!ret || size == 0)
        return 0;
    if (!def)
        def = "";
    d = def;
    de = trim_end(def, def + strlen(def));
    text = (section && key && file) ? read_file(file, &len, &bom) : NULL;
    for (p = text; p && *p; p = l.next) {
        parse_line(p, &l);
        if (l.is_section)
            in_section = name_is(&l, section);
        else if (in_section && l.is_entry && name_is(&l, key)) {
            d = l.val;
            de = l.val_end;
            break;
        }
    }
    n = (int)copy_out(ret, size, d, de - d);
    free(text);
    return n;
}

/*
 * Sets key=value in the section, replacing the key's line or adding it after the section's last
 * entry; a missing section is added at the end and a missing file is created. A NULL value removes
 * the key, a NULL key the whole section. The file's own line break (CRLF or LF) is kept.
 * Returns nonzero on success (declared long by the callers).
 */
long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    size_t len = 0;
    char *text, *path;
    const char *p, *nl, *insert_after = NULL, *key_line = NULL;
    line_t l;
    int in_section = 0, found_section = 0, bom = 0;
    FILE *f;

    if (!section || !file)
        return 0;
    text = read_file(file, &len, &bom);
    if (!text)
        text = strdup("");
    nl = strstr(text, "\r\n") ? "\r\n" : "\n";

    /* First pass: the section's last line worth keeping after, and the key's own line. */
    for (p = text; *p; p = l.next) {
        parse_line(p, &l);
        if (l.is_section)
            found_section |= in_section = !found_section && name_is(&l, section);
        if (in_section && (l.is_section || l.is_entry))
            insert_after = l.start;
        if (in_section && key && l.is_entry && !key_line && name_is(&l, key))
            key_line = l.start;
    }

    path = unix_path(file);
    f = fopen(path, "wb");
    free(path);
    if (!f) {
        free(text);
        return 0;
    }
    if (bom)
        fputs("\xEF\xBB\xBF", f);
    in_section = found_section = 0;
    for (p = text; *p; p = l.next) {
        parse_line(p, &l);
        if (l.is_section)
            found_section |= in_section = !found_section && name_is(&l, section);
        if (in_section && !key)
            continue;                           /* the section is removed */
        if (l.start == key_line) {
            if (value)
                fprintf(f, "%s=%s%s", key, value, nl);
            continue;
        }
        fwrite(l.start, 1, l.next - l.start, f);
        if (l.next == l.end && l.end > l.start)
            fputs(nl, f);                       /* the last line had no line break */
        if (l.start == insert_after && !key_line && key && value)
            fprintf(f, "%s=%s%s", key, value, nl);
    }
    if (!found_section && key && value)
        fprintf(f, "%s[%s]%s%s=%s%s", len ? nl : "", section, nl, key, value, nl);
    free(text);
    return fclose(f) == 0;
}
