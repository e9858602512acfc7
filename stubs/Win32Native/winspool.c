/* Stand-in for the Windows spooler's raw printing (winspool.drv), mapped in for Mono by
 * telrorix.AddIn.Core.dll.config: a label printer is a device. There is one printer, the default one,
 * named by TELRORIX_PRINTER (default "Etykiety"; set but empty: no default printer). Each RAW job, from
 * StartDocPrinterA to EndDocPrinter, is kept with its raw bytes as one file <dir>/<n>.prn, where dir is
 * TELRORIX_PRINT_DIR (default /tmp/telrorix-print) and n the first free number from 1, also the job id. */
#include <errno.h>
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <unistd.h>

typedef struct { char *pDocName; char *pOutputFile; char *pDatatype; } DOC_INFO_1A;
typedef struct { int fd; } PRINTER;

static const char *printer_name(void)
{
    const char *name = getenv("TELRORIX_PRINTER");
    return name ? name : "Etykiety";
}

static const char *print_dir(void)
{
    const char *dir = getenv("TELRORIX_PRINT_DIR");
    return dir && *dir ? dir : "/tmp/telrorix-print";
}

int GetDefaultPrinterA(char *buffer, unsigned int *size)
{
    const char *name = printer_name();
    unsigned int need = strlen(name) + 1;
    if (!size || !*name)
        return 0;
    if (!buffer || *size < need) {
        *size = need;
        return 0;
    }
    memcpy(buffer, name, need);
    *size = need;
    return 1;
}

int OpenPrinterA(const char *name, void **handle, void *defaults)
{
    PRINTER *p;
    if (!handle || !name || !*printer_name() || strcasecmp(name, printer_name()) != 0)
        return 0;
    if (!(p = malloc(sizeof *p)))
        return 0;
    p->fd = -1;
    *handle = p;
    return 1;
}

unsigned int StartDocPrinterA(void *handle, unsigned int level, DOC_INFO_1A *info)
{
    PRINTER *p = handle;
    char path[4096];
    unsigned int n;
    if (!p || p->fd >= 0 || level != 1 || !info || (info->pDatatype && strcasecmp(info->pDatatype, "RAW") != 0))
        return 0;
    mkdir(print_dir(), 0777);
    for (n = 1;; n++) {
        snprintf(path, sizeof path, "%s/%u.prn", print_dir(), n);
        p->fd = open(path, O_WRONLY | O_CREAT | O_EXCL, 0644);
        if (p->fd >= 0)
            return n;
        if (errno != EEXIST)
            return 0;
    }
}

int StartPagePrinter(void *handle)
{
    PRINTER *p = handle;
    return p && p->fd >= 0;
}

int WritePrinter(void *handle, const void *buf, unsigned int size, unsigned int *written)
{
    PRINTER *p = handle;
    unsigned int done = 0;
    ssize_t w;
    if (!p || p->fd < 0)
        return 0;
    while (done < size && (w = write(p->fd, (const char *)buf + done, size - done)) > 0)
        done += w;
    if (written)
        *written = done;
    return done == size;
}

int EndPagePrinter(void *handle)
{
    PRINTER *p = handle;
    return p && p->fd >= 0;
}

int EndDocPrinter(void *handle)
{
    PRINTER *p = handle;
    if (!p || p->fd < 0)
        return 0;
    close(p->fd);
    p->fd = -1;
    return 1;
}

int ClosePrinter(void *handle)
{
    PRINTER *p = handle;
    if (!p)
        return 0;
    if (p->fd >= 0)
        close(p->fd);
    free(p);
    return 1;
}
