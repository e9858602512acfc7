/* Stand-in for shell32.dll's FindExecutable (the Windows shell), mapped in for Mono by
 * telrorix.AddIn.Core.dll.config: answers the program associated with the document (assoc.h). */
#include "assoc.h"

/* As on Windows: a value above 32 on success, SE_ERR_NOASSOC (31) when no program is associated. */
long FindExecutable(const char *file, const char *directory, char *result)
{
    (void)directory;
    return assoc_lookup(file, result, 1024) ? 42 : 31;
}
