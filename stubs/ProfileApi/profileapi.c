/* Stand-in for the Win32 private-profile API of kernel32 (GetPrivateProfileString, GetPrivateProfileInt,
 * WritePrivateProfileString), which Mono on this host does not have. The .ini file is read and written as
 * Windows does: "[section]" lines, "key=value" lines, names matched without regard to case, blanks around
 * names and values dropped, one pair of surrounding double quotes removed from a value read. Strings come
 * as UTF-8 (Mono marshals the P/Invoke's ANSI strings so); a file written as UTF-16 (byte order mark FF FE)
 * is read by dropping its zero bytes, which keeps its ASCII text, and is written back as UTF-8. A backslash
 * in the file's path separates folders, as on Windows; no file name means win.ini, which here lies in the home
 * folder. Mapped onto "kernel32" by the exe's .config. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define LINE_MAX_LENGTH 4096

static char *trim(char *text)
{
    char *end;
    while (isspace((unsigned char)*text)) text++;
    end = text + strlen(text);
    while (end > text && isspace((unsigned char)end[-1])) *--end = '\0';
    return text;
}

/* Opens the file, its path's backslashes taken as folder separators. */
static FILE *open_profile(const char *fileName, const char *mode)
{
    char path[LINE_MAX_LENGTH], *c;
    if (fileName == NULL) {
        snprintf(path, sizeof path, "%s/win.ini", getenv("HOME") != NULL ? getenv("HOME") : ".");
        return fopen(path, mode);
    }
    strncpy(path, fileName, sizeof path - 1);
    path[sizeof path - 1] = '\0';
    for (c = path; *c; c++) if (*c == '\\') *c = '/';
    return fopen(path, mode);
}

/* Reads one line (with its newline) into line, leaving out zero bytes and a UTF-16 byte order mark;
 * returns 0 at the end of the file. */
static int read_line(FILE *file, char *line, int size)
{
    int length = 0, c;
    while (length < size - 1 && (c = fgetc(file)) != EOF) {
        if (c == 0) continue;
        line[length++] = (char)c;
        if (c == '\n') break;
    }
    line[length] = '\0';
    if ((unsigned char)line[0] == 0xFF && (unsigned char)line[1] == 0xFE) memmove(line, line + 2, length - 1);
    return length > 0;
}

/* Returns the section name of a "[name]" line, or NULL. */
static char *section_of(char *line)
{
    char *text = trim(line), *close;
    if (*text != '[') return NULL;
    close = strchr(text, ']');
    if (close == NULL) return NULL;
    *close = '\0';
    return trim(text + 1);
}

/* Splits a "key=value" line; returns the key or NULL. */
static char *key_of(char *line, char **value)
{
    char *equal = strchr(line, '=');
    if (equal == NULL) return NULL;
    *equal = '\0';
    *value = trim(equal + 1);
    return trim(line);
}

int GetPrivateProfileString(const char *appName, const char *keyName, const char *defaultValue,
                            char *returned, int size, const char *fileName)
{
    char line[LINE_MAX_LENGTH];
    const char *found = NULL;
    char value[LINE_MAX_LENGTH];
    int inSection = 0, length;
    FILE *file;

    if (returned == NULL || size <= 0) return 0;
    file = (appName != NULL && keyName != NULL) ? open_profile(fileName, "r") : NULL;
    if (file != NULL) {
        while (found == NULL && read_line(file, line, sizeof line)) {
            char copy[LINE_MAX_LENGTH], *name, *text;
            strcpy(copy, line);
            name = section_of(copy);
            if (name != NULL) { inSection = strcasecmp(name, appName) == 0; continue; }
            if (!inSection) continue;
            strcpy(copy, line);
            name = key_of(copy, &text);
            if (name != NULL && strcasecmp(name, keyName) == 0) {
                length = (int)strlen(text);
                if (length >= 2 && text[0] == '"' && text[length - 1] == '"') { text[length - 1] = '\0'; text++; }
                strcpy(value, text);
                found = value;
            }
        }
        fclose(file);
    }
    if (found == NULL) found = defaultValue != NULL ? defaultValue : "";
    length = (int)strlen(found);
    if (length > size - 1) length = size - 1;
    memcpy(returned, found, length);
    returned[length] = '\0';
    return length;
}

unsigned int GetPrivateProfileInt(const char *appName, const char *keyName, int defaultValue, const char *fileName)
{
    char text[64];
    if (GetPrivateProfileString(appName, keyName, "", text, sizeof text, fileName) == 0) return (unsigned int)defaultValue;
    return (unsigned int)strtol(text, NULL, 10);
}

/* Writes key=value into the section (adding the section or key when missing); a NULL value deletes the
 * key, a NULL key deletes the section. Returns 1 on success, 0 on failure. */
int WritePrivateProfileString(const char *appName, const char *keyName, const char *value, const char *fileName)
{
    char line[LINE_MAX_LENGTH];
    int inSection = 0, sectionSeen = 0, written = 0;
    FILE *file, *output;
    char *buffer;
    size_t bufferSize;

    if (appName == NULL) return 0;
    output = open_memstream(&buffer, &bufferSize);
    if (output == NULL) return 0;

    file = open_profile(fileName, "r");
    if (file != NULL) {
        while (read_line(file, line, sizeof line)) {
            char copy[LINE_MAX_LENGTH], *name, *text;
            size_t lineLength = strlen(line);
            if (lineLength > 0 && line[lineLength - 1] != '\n') strcat(line, "\n");
            strcpy(copy, line);
            name = section_of(copy);
            if (name != NULL) {
                if (inSection && !written && keyName != NULL && value != NULL) {
                    fprintf(output, "%s=%s\n", keyName, value);
                    written = 1;
                }
                inSection = strcasecmp(name, appName) == 0;
                if (inSection) sectionSeen = 1;
                if (inSection && keyName == NULL) continue;
                fputs(line, output);
                continue;
            }
            if (inSection) {
                if (keyName == NULL) continue;
                strcpy(copy, line);
                name = key_of(copy, &text);
                if (name != NULL && strcasecmp(name, keyName) == 0) {
                    if (value != NULL && !written) fprintf(output, "%s=%s\n", keyName, value);
                    written = 1;
                    continue;
                }
            }
            fputs(line, output);
        }
        fclose(file);
    }
    if (!written && keyName != NULL && value != NULL) {
        if (!sectionSeen) fprintf(output, "[%s]\n", appName);
        fprintf(output, "%s=%s\n", keyName, value);
    }
    fclose(output);

    file = open_profile(fileName, "w");
    if (file == NULL) { free(buffer); return 0; }
    fwrite(buffer, 1, bufferSize, file);
    fclose(file);
    free(buffer);
    return 1;
}
