/*
 * Stand-in for the two KERNEL32.DLL profile functions that IniFile (src/Program.cs) imports,
 * for running under Mono on Linux. Fp30Loader.exe.config maps KERNEL32.DLL to this library.
 * Sections and keys match without regard to case; a missing key gives the default; a NULL key
 * deletes the whole section and a NULL value deletes the key. Backslashes in the file name are
 * read as path separators.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>

#define MAX_LINES 1024
#define LINE_LEN 512

static char lines[MAX_LINES][LINE_LEN];
static int count;

static void unix_path(const char *name, char *path)
{
    snprintf(path, LINE_LEN, "%s", name);
    for (char *p = path; *p; p++)
        if (*p == '\\')
            *p = '/';
}

static void load(const char *path)
{
    FILE *f = fopen(path, "r");
    count = 0;
    if (!f)
        return;
    while (count < MAX_LINES && fgets(lines[count], LINE_LEN, f)) {
        lines[count][strcspn(lines[count], "\r\n")] = 0;
        count++;
    }
    fclose(f);
}

static char *trim(char *s)
{
    while (isspace((unsigned char)*s))
        s++;
    char *e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1]))
        *--e = 0;
    return s;
}

/* Index of the "[section]" line, or -1. */
static int find_section(const char *section)
{
    char buf[LINE_LEN];
    for (int i = 0; i < count; i++) {
        strcpy(buf, lines[i]);
        char *s = trim(buf);
        if (*s == '[' && s[strlen(s) - 1] == ']') {
            s[strlen(s) - 1] = 0;
            if (strcasecmp(trim(s + 1), section) == 0)
                return i;
        }
    }
    return -1;
}

/* End of the section that starts at line sec (the next "[" line or the end of the file). */
static int section_end(int sec)
{
    int i = sec + 1;
    while (i < count && *trim(strcpy((char[LINE_LEN]){0}, lines[i])) != '[')
        i++;
    return i;
}

/* Index of the key's line inside the section; *value gets its text. */
static int find_key(int sec, const char *key, char *value)
{
    char buf[LINE_LEN];
    for (int i = sec + 1; i < section_end(sec); i++) {
        strcpy(buf, lines[i]);
        char *eq = strchr(buf, '=');
        if (!eq)
            continue;
        *eq = 0;
        if (strcasecmp(trim(buf), key) == 0) {
            if (value)
                strcpy(value, trim(eq + 1));
            return i;
        }
    }
    return -1;
}

unsigned int GetPrivateProfileString(const char *section, const char *key, const char *def,
                                     char *buf, unsigned int size, const char *name)
{
    char path[LINE_LEN], value[LINE_LEN];
    int sec;
    if (size == 0)
        return 0;
    unix_path(name, path);
    load(path);
    snprintf(value, LINE_LEN, "%s", def ? def : "");
    trim(value);
    sec = section && key ? find_section(section) : -1;
    if (sec >= 0)
        find_key(sec, key, value);
    snprintf(buf, size, "%s", value);
    return (unsigned int)strlen(buf);
}

unsigned int WritePrivateProfileString(const char *section, const char *key, const char *value,
                                       const char *name)
{
    char path[LINE_LEN];
    int sec, at;
    FILE *f;
    if (!section)
        return 0;
    unix_path(name, path);
    load(path);
    sec = find_section(section);
    if (!key || !value) {
        int from = sec, to = sec < 0 ? -1 : section_end(sec);
        if (sec >= 0 && key) {
            from = find_key(sec, key, NULL);
            to = from + 1;
        }
        if (from >= 0) {
            memmove(lines[from], lines[to], (size_t)(count - to) * LINE_LEN);
            count -= to - from;
        }
    } else {
        if (sec < 0) {
            if (count + 2 > MAX_LINES)
                return 0;
            sec = count;
            snprintf(lines[count++], LINE_LEN, "[%s]", section);
        }
        at = find_key(sec, key, NULL);
        if (at < 0) {
            if (count >= MAX_LINES)
                return 0;
            at = section_end(sec);
            memmove(lines[at + 1], lines[at], (size_t)(count - at) * LINE_LEN);
            count++;
        }
        snprintf(lines[at], LINE_LEN, "%s=%s", key, value);
    }
    char *slash = strrchr(path, '/');
    if (slash && slash != path) {
        *slash = 0;
        mkdir(path, 0777);
        *slash = '/';
    }
    f = fopen(path, "w");
    if (!f)
        return 0;
    for (int i = 0; i < count; i++)
        fprintf(f, "%s\n", lines[i]);
    fclose(f);
    return 1;
}
