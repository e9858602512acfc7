/* Stand-in for the Windows shell's start of a document, preloaded into Mono (LD_PRELOAD): Mono starts
 * a document by executing it, so a document with an associated program (assoc.h) counts as executable
 * and its execution starts that program with the document's path. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <limits.h>
#include <sys/stat.h>
#include <unistd.h>
#include "assoc.h"

static int document_program(const char *path, char *program)
{
    struct stat st;
    return assoc_lookup(path, program, PATH_MAX) && stat(path, &st) == 0
        && S_ISREG(st.st_mode) && !(st.st_mode & 0111);
}

int access(const char *path, int mode)
{
    static int (*real_access)(const char *, int);
    char program[PATH_MAX];
    if (!real_access)
        real_access = (int (*)(const char *, int))dlsym(RTLD_NEXT, "access");
    if ((mode & X_OK) && document_program(path, program))
        return 0;
    return real_access(path, mode);
}

int execve(const char *path, char *const argv[], char *const envp[])
{
    static int (*real_execve)(const char *, char *const[], char *const[]);
    char program[PATH_MAX];
    if (!real_execve)
        real_execve = (int (*)(const char *, char *const[], char *const[]))dlsym(RTLD_NEXT, "execve");
    if (document_program(path, program)) {
        char *const args[] = { program, (char *)path, NULL };
        return real_execve(program, args, envp);
    }
    return real_execve(path, argv, envp);
}
