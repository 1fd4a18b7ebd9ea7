/*
 * Stand-in for the two ini-file functions of Windows' kernel32 that Miredex.Data.Ini imports
 * (Mono has no kernel32). Built by Miredex.Data/Miredex.Data.csproj into libkernel32.so beside
 * the assemblies. Sections and keys match without regard to case; a line is "key=value".
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s))
        s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1]))
        *--e = '\0';
    return s;
}

/* Reads the whole file into lines; returns the line count, or -1 when it cannot be read. */
static int load(const char *path, char ***lines)
{
    FILE *f = fopen(path, "r");
    char buf[4096];
    int n = 0, cap = 16;
    if (!f)
        return -1;
    *lines = malloc(cap * sizeof(char *));
    while (fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = '\0';
        if (n == cap)
            *lines = realloc(*lines, (cap *= 2) * sizeof(char *));
        (*lines)[n++] = strdup(buf);
    }
    fclose(f);
    return n;
}

/* Whether line is "[section]". */
static int is_section(const char *line, const char *section)
{
    char tmp[4096], *t, *e;
    strncpy(tmp, line, sizeof tmp - 1);
    tmp[sizeof tmp - 1] = '\0';
    t = trim(tmp);
    if (*t != '[' || !(e = strchr(t, ']')))
        return 0;
    *e = '\0';
    return section ? strcasecmp(trim(t + 1), section) == 0 : 1;
}

/* The value of line when its key is key, else NULL; points into a static buffer. */
static char *value_of(const char *line, const char *key)
{
    static char tmp[4096];
    char *eq;
    strncpy(tmp, line, sizeof tmp - 1);
    tmp[sizeof tmp - 1] = '\0';
    if (!(eq = strchr(tmp, '=')))
        return NULL;
    *eq = '\0';
    if (strcasecmp(trim(tmp), key) != 0)
        return NULL;
    return trim(eq + 1);
}

/* Finds key in section: sets *sec to the section's line (or -1) and returns the key's line or -1. */
static int find(char **lines, int n, const char *section, const char *key, int *sec)
{
    int i, in = 0;
    *sec = -1;
    for (i = 0; i < n; i++) {
        if (is_section(lines[i], NULL)) {
            in = is_section(lines[i], section);
            if (in && *sec < 0)
                *sec = i;
        } else if (in && value_of(lines[i], key)) {
            return i;
        }
    }
    return -1;
}

static void release(char **lines, int n)
{
    while (n > 0)
        free(lines[--n]);
    free(lines);
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *path)
{
    char **lines = NULL;
    int n = load(path, &lines), sec, at = -1;
    const char *v = def ? def : "";
    if (size <= 0)
        return 0;
    if (n >= 0 && section && key && (at = find(lines, n, section, key, &sec)) >= 0)
        v = value_of(lines[at], key);
    strncpy(ret, v, size - 1);
    ret[size - 1] = '\0';
    if (n >= 0)
        release(lines, n);
    return (int)strlen(ret);
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    char **lines = NULL;
    int n = load(path, &lines), sec, at, i, end;
    FILE *f;
    if (!section || !key || !val)
        return 0;
    if (n < 0) {
        n = 0;
        lines = NULL;
    }
    at = find(lines, n, section, key, &sec);
    if (!(f = fopen(path, "w"))) {
        release(lines, n);
        return 0;
    }
    /* A new key goes after the last line of its section that is not blank. */
    end = -1;
    if (at < 0 && sec >= 0) {
        for (end = sec, i = sec + 1; i < n && !is_section(lines[i], NULL); i++)
            if (*lines[i])
                end = i;
    }
    for (i = 0; i < n; i++) {
        if (i == at)
            fprintf(f, "%s=%s\n", key, val);
        else
            fprintf(f, "%s\n", lines[i]);
        if (i == end)
            fprintf(f, "%s=%s\n", key, val);
    }
    if (sec < 0)
        fprintf(f, "[%s]\n%s=%s\n", section, key, val);
    fclose(f);
    release(lines, n);
    return 1;
}
