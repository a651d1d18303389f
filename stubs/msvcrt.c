/* Stand-in for the C/C++ runtime that the 32-bit library links natively: operator new and
 * delete, and the container checks bbi and bsx, which have nothing to do here. memmove is the
 * system C library's, reached through this library's own link to it.
 *
 * Module1 keeps pointers in 32-bit fields and frees them through a read of a whole pointer,
 * whose upper half may be the next field. So new hands out memory below 2 GB, each block
 * mapped on its own with its size in a header, and delete uses only the low 32 bits. */
#define _GNU_SOURCE
#include <pthread.h>
#include <stdint.h>
#include <sys/mman.h>
#include <unistd.h>

#define LOW_START 0x10000000u
#define LOW_END 0x80000000u
#define HEADER 16u

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static uintptr_t next = LOW_START;

void *new(unsigned int size)
{
    uintptr_t page = (uintptr_t)sysconf(_SC_PAGESIZE);
    uintptr_t length = (size + HEADER + page - 1) / page * page;
    uintptr_t hint, tried;
    char *block = NULL;
    pthread_mutex_lock(&lock);
    for (hint = next, tried = 0; tried < LOW_END - LOW_START; hint += page, tried += page) {
        if (hint + length > LOW_END)
            hint = LOW_START;
        void *got = mmap((void *)hint, length, PROT_READ | PROT_WRITE,
                         MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, 0);
        if (got == (void *)hint) {
            block = got;
            next = hint + length;
            break;
        }
        if (got != MAP_FAILED)
            munmap(got, length);
    }
    pthread_mutex_unlock(&lock);
    if (block == NULL)
        return NULL;
    *(uintptr_t *)block = length;
    return block + HEADER;
}

void delete(void *pointer)
{
    uintptr_t low = (uint32_t)(uintptr_t)pointer;
    if (low != 0) {
        char *block = (char *)(low - HEADER);
        munmap(block, *(uintptr_t *)block);
    }
}

void bbi(void *container)
{
}

void bsx(void *container, void *right)
{
}
