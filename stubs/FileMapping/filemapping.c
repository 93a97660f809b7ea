/* Stand-in for kernel32's named shared memory (CreateFileMapping, MapViewOfFile), which Mono on this host does
 * not have. A mapping backed by the paging file (hFile = NULL) is a POSIX shared memory object of that name, so
 * every process that opens the same name sees the same bytes; a new object starts zeroed, as on Windows. The
 * handle is the object's file descriptor plus one (0 means failure). Mapped onto "kernel32" by the .dll.config
 * of the assembly that calls it. */
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <sys/mman.h>
#include <sys/stat.h>
#include <unistd.h>

void *CreateFileMapping(void *file, void *attributes, uint32_t protect, uint32_t size_high, uint32_t size_low, const char *name)
{
    char path[256];
    struct stat status;
    off_t size = ((off_t)size_high << 32) | size_low;
    int fd;

    snprintf(path, sizeof(path), "/%s", name);
    fd = shm_open(path, O_RDWR | O_CREAT, 0600);
    if (fd < 0) return NULL;
    if (fstat(fd, &status) != 0 || (status.st_size < size && ftruncate(fd, size) != 0)) {
        close(fd);
        return NULL;
    }
    return (void *)(intptr_t)(fd + 1);
}

/* Maps the whole object (a view of 0 bytes means all of it, the only form the callers use). */
void *MapViewOfFile(void *mapping, uint32_t access, uint32_t offset_high, uint32_t offset_low, size_t bytes)
{
    int fd = (int)(intptr_t)mapping - 1;
    struct stat status;
    void *view;

    if (fstat(fd, &status) != 0) return NULL;
    view = mmap(NULL, bytes ? bytes : (size_t)status.st_size, PROT_READ | PROT_WRITE, MAP_SHARED, fd, 0);
    return view == MAP_FAILED ? NULL : view;
}
