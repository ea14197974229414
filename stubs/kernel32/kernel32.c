/*
 * Stand-in for the two Windows kernel32.dll calls that IniFiles uses,
 * GetPrivateProfileString and WritePrivateProfileString, which don't exist here.
 * It does their INI work: [Section] lines and key=value lines, names matched
 * without regard to case, blanks around names and values trimmed, strings in UTF-8,
 * and a backslash in a path taken as a folder separator, as on Windows.
 * Built as kernel32.dll.so beside the assembly, where .NET looks for kernel32.dll.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct
{
    char **lines;
    int count;
} Ini;

static char *windowsPath(const char *path)
{
    char *result = strdup(path);
    for (char *p = result; *p; p++)
    {
        if (*p == '\\')
        {
            *p = '/';
        }
    }
    return result;
}

/* Leaves the blanks around the text from *start to *end out. */
static void trim(const char **start, const char **end)
{
    while (*start < *end && isspace((unsigned char)**start)) (*start)++;
    while (*end > *start && isspace((unsigned char)(*end)[-1])) (*end)--;
}

/* Whether the text from start to end, blanks around it left out, is name, whatever the case. */
static int sameName(const char *start, const char *end, const char *name)
{
    trim(&start, &end);
    return strlen(name) == (size_t)(end - start) && strncasecmp(start, name, end - start) == 0;
}

static int isHeader(const char *line)
{
    while (isspace((unsigned char)*line)) line++;
    return *line == '[';
}

static int isSection(const char *line, const char *section)
{
    while (isspace((unsigned char)*line)) line++;
    const char *close = strchr(line, ']');
    return *line == '[' && close != NULL && sameName(line + 1, close, section);
}

/* The value of the line when it holds key, else NULL. */
static const char *valueOf(const char *line, const char *key)
{
    const char *equals = strchr(line, '=');
    return equals != NULL && !isHeader(line) && sameName(line, equals, key) ? equals + 1 : NULL;
}

static void insertLine(Ini *ini, int at, char *line)
{
    ini->lines = realloc(ini->lines, (ini->count + 1) * sizeof(char *));
    memmove(ini->lines + at + 1, ini->lines + at, (ini->count - at) * sizeof(char *));
    ini->lines[at] = line;
    ini->count++;
}

static void removeLines(Ini *ini, int from, int to)
{
    for (int i = from; i < to; i++)
    {
        free(ini->lines[i]);
    }
    memmove(ini->lines + from, ini->lines + to, (ini->count - to) * sizeof(char *));
    ini->count -= to - from;
}

static Ini readIni(const char *path)
{
    Ini ini = { NULL, 0 };
    FILE *file = fopen(path, "r");
    if (file != NULL)
    {
        char *line = NULL;
        size_t capacity = 0;
        while (getline(&line, &capacity, file) != -1)
        {
            line[strcspn(line, "\r\n")] = '\0';
            insertLine(&ini, ini.count, strdup(line));
        }
        free(line);
        fclose(file);
    }
    return ini;
}

static void freeIni(Ini *ini)
{
    removeLines(ini, 0, ini->count);
    free(ini->lines);
}

static int findSection(const Ini *ini, const char *section)
{
    for (int i = 0; i < ini->count; i++)
    {
        if (isSection(ini->lines[i], section))
        {
            return i;
        }
    }
    return -1;
}

/* The index of the next section's header, or the end of the file. */
static int sectionEnd(const Ini *ini, int header)
{
    int i = header + 1;
    while (i < ini->count && !isHeader(ini->lines[i])) i++;
    return i;
}

static int findKey(const Ini *ini, int header, const char *key)
{
    int end = sectionEnd(ini, header);
    for (int i = header + 1; i < end; i++)
    {
        if (valueOf(ini->lines[i], key) != NULL)
        {
            return i;
        }
    }
    return -1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *defaultValue,
                            char *returnBuffer, int size, const char *filePath)
{
    char *path = windowsPath(filePath);
    Ini ini = readIni(path);
    const char *value = defaultValue != NULL ? defaultValue : "";
    const char *end = value + strlen(value);

    int header = findSection(&ini, section);
    int line = header >= 0 ? findKey(&ini, header, key) : -1;
    if (line >= 0)
    {
        value = valueOf(ini.lines[line], key);
        end = value + strlen(value);
        trim(&value, &end);
    }

    int copied = 0;
    if (size > 0)
    {
        copied = end - value < size - 1 ? (int)(end - value) : size - 1;
        memcpy(returnBuffer, value, copied);
        returnBuffer[copied] = '\0';
    }
    freeIni(&ini);
    free(path);
    return copied;
}

int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *filePath)
{
    char *path = windowsPath(filePath);
    Ini ini = readIni(path);
    int header = findSection(&ini, section);

    if (key == NULL)
    {
        if (header >= 0)
        {
            removeLines(&ini, header, sectionEnd(&ini, header));
        }
    }
    else
    {
        int line = header >= 0 ? findKey(&ini, header, key) : -1;
        if (value == NULL)
        {
            if (line >= 0)
            {
                removeLines(&ini, line, line + 1);
            }
        }
        else
        {
            char *text = malloc(strlen(key) + strlen(value) + 2);
            sprintf(text, "%s=%s", key, value);
            if (line >= 0)
            {
                free(ini.lines[line]);
                ini.lines[line] = text;
            }
            else
            {
                if (header < 0)
                {
                    char *sectionLine = malloc(strlen(section) + 3);
                    sprintf(sectionLine, "[%s]", section);
                    insertLine(&ini, ini.count, sectionLine);
                    header = ini.count - 1;
                }
                /* after the section's last line that is not blank */
                int at = sectionEnd(&ini, header);
                while (at > header + 1 && ini.lines[at - 1][strspn(ini.lines[at - 1], " \t")] == '\0') at--;
                insertLine(&ini, at, text);
            }
        }
    }

    FILE *file = fopen(path, "w");
    int written = file != NULL;
    if (written)
    {
        for (int i = 0; i < ini.count; i++)
        {
            fprintf(file, "%s\n", ini.lines[i]);
        }
        fclose(file);
    }
    freeIni(&ini);
    free(path);
    return written;
}
