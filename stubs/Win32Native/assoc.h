/* Stand-in for the Windows shell's file associations: the program associated with a document's
 * extension is read from TELRORIX_ASSOC, "ext=program;ext=program" (extensions without the dot,
 * compared without regard to case). Shared by shell32.c and shellopen.c. */
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* Copies the program associated with file into program (size bytes); 0 when there is none. */
static int assoc_lookup(const char *file, char *program, size_t size)
{
    const char *assoc = getenv("TELRORIX_ASSOC");
    const char *dot = file ? strrchr(file, '.') : NULL;
    if (!assoc || !dot || strchr(dot, '/'))
        return 0;
    size_t ext_len = strlen(dot + 1);
    for (const char *entry = assoc; *entry; ) {
        const char *end = strchr(entry, ';');
        size_t len = end ? (size_t)(end - entry) : strlen(entry);
        const char *eq = memchr(entry, '=', len);
        if (eq && (size_t)(eq - entry) == ext_len && strncasecmp(entry, dot + 1, ext_len) == 0
            && (size_t)(entry + len - eq - 1) < size) {
            memcpy(program, eq + 1, entry + len - eq - 1);
            program[entry + len - eq - 1] = '\0';
            return 1;
        }
        entry += len + (end ? 1 : 0);
    }
    return 0;
}
