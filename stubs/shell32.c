/*
 * Stand-in for the Windows shell (shell32.dll) on Linux, loaded by Mono as
 * libshell32.so. It holds only the two functions the program calls:
 * ShellExecute, which starts a program found on PATH, and FindExecutableA,
 * which names the program in the BROWSER environment variable.
 * Build: gcc -shared -fPIC -o stubs/libshell32.so stubs/shell32.c
 */
#include <spawn.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define SE_ERR_FNF 2
#define SE_ERR_NOASSOC 31
#define STARTED 42
#define MAX_PATH 260

extern char **environ;

/* Finds an executable on PATH, or takes a name with a slash as it is. */
static int find_on_path(const char *name, char *found, size_t size)
{
    const char *path = getenv("PATH");
    if (name == NULL || *name == '\0')
    {
        return 0;
    }
    if (strchr(name, '/') != NULL || path == NULL)
    {
        snprintf(found, size, "%s", name);
        return access(found, X_OK) == 0;
    }
    while (*path != '\0')
    {
        size_t len = strcspn(path, ":");
        if ((size_t)snprintf(found, size, "%.*s/%s", (int)len, path, name) < size && access(found, X_OK) == 0)
        {
            return 1;
        }
        path += len;
        if (*path == ':')
        {
            path++;
        }
    }
    return 0;
}

/* Starts lpFile with lpParameters split on blanks, and does not wait for it. */
intptr_t ShellExecute(void *hwnd, const char *lpOperation, const char *lpFile,
                      const char *lpParameters, const char *lpDirectory, int nShowCmd)
{
    char program[4096];
    char *args = strdup(lpParameters != NULL ? lpParameters : "");
    char *argv[64];
    int argc = 0;
    pid_t pid;
    int rc;

    if (!find_on_path(lpFile, program, sizeof program))
    {
        free(args);
        return SE_ERR_FNF;
    }
    argv[argc++] = program;
    for (char *arg = strtok(args, " \t"); arg != NULL && argc < 63; arg = strtok(NULL, " \t"))
    {
        argv[argc++] = arg;
    }
    argv[argc] = NULL;
    rc = posix_spawn(&pid, program, NULL, NULL, argv, environ);
    free(args);
    return rc == 0 ? STARTED : SE_ERR_FNF;
}

/* Names the program that opens web pages here, for a file that exists. */
intptr_t FindExecutableA(const char *lpFile, const char *lpDirectory, char *lpResult)
{
    char file[4096];
    char program[4096];
    const char *browser = getenv("BROWSER");

    /* The program passes a Windows path; its backslashes stand for '/'. */
    snprintf(file, sizeof file, "%s", lpFile != NULL ? lpFile : "");
    for (char *c = file; *c != '\0'; c++)
    {
        if (*c == '\\')
        {
            *c = '/';
        }
    }
    lpResult[0] = '\0';
    if (access(file, F_OK) != 0)
    {
        return SE_ERR_FNF;
    }
    if (browser == NULL || !find_on_path(browser, program, sizeof program) || strlen(program) >= MAX_PATH)
    {
        return SE_ERR_NOASSOC;
    }
    strcpy(lpResult, program);
    return STARTED;
}
