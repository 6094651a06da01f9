/* Stand-in for MONO_IOMAP, which Mono 6 no longer has: a library for LD_PRELOAD that turns the backslashes of a
   file path into slashes in the C library calls Mono makes, so the programs' Windows paths ("Import\Save",
   "Log\Error.txt") reach the Linux file system; mkdir also makes the folders such a path names before it, as
   Mono does only at slashes. Build: gcc -shared -fPIC -O2 -o stubs/iomap/iomap.so stubs/iomap/iomap.c -ldl
   Use: LD_PRELOAD=<repo>/stubs/iomap/iomap.so mono ... */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <string.h>
#include <stdio.h>
#include <dirent.h>
#include <utime.h>
#include <sys/stat.h>
#include <sys/statfs.h>
#include <sys/statvfs.h>
#include <sys/time.h>

static const char *fix(const char *p, char *buf)
{
    if (!p || !strchr(p, '\\') || strlen(p) >= 4096) return p;
    char *d = buf;
    for (; *p; p++) *d++ = *p == '\\' ? '/' : *p;
    *d = 0;
    return buf;
}

#define NEXT(name) static __typeof__(name) *next; if (!next) next = dlsym(RTLD_NEXT, #name)
#define PATH1(ret, name, sig, args) ret name sig { NEXT(name); char b[4096]; return next args; }
#define PATH2(name) int name(const char *o, const char *n) { NEXT(name); char b[4096], c[4096]; return next(fix(o, b), fix(n, c)); }

int open(const char *p, int f, ...)
{
    NEXT(open); char b[4096]; va_list a; va_start(a, f); int m = va_arg(a, int); va_end(a);
    return next(fix(p, b), f, m);
}

int mkdir(const char *p, mode_t m)
{
    NEXT(mkdir); char b[4096]; const char *f = fix(p, b);
    if (f == b)
        for (char *s = b + 1; (s = strchr(s, '/')); *s++ = '/') { *s = 0; next(b, m); }
    return next(f, m);
}

PATH1(FILE *, fopen, (const char *p, const char *m), (fix(p, b), m))
PATH1(int, stat, (const char *p, struct stat *s), (fix(p, b), s))
PATH1(int, lstat, (const char *p, struct stat *s), (fix(p, b), s))
PATH1(int, access, (const char *p, int m), (fix(p, b), m))
PATH1(int, chdir, (const char *p), (fix(p, b)))
PATH1(int, chmod, (const char *p, mode_t m), (fix(p, b), m))
PATH1(int, rmdir, (const char *p), (fix(p, b)))
PATH1(int, unlink, (const char *p), (fix(p, b)))
PATH1(DIR *, opendir, (const char *p), (fix(p, b)))
PATH1(ssize_t, readlink, (const char *p, char *o, size_t n), (fix(p, b), o, n))
PATH1(char *, realpath, (const char *p, char *o), (fix(p, b), o))
PATH1(int, utime, (const char *p, const struct utimbuf *t), (fix(p, b), t))
PATH1(int, utimes, (const char *p, const struct timeval t[2]), (fix(p, b), t))
PATH1(int, statfs, (const char *p, struct statfs *s), (fix(p, b), s))
PATH1(int, statvfs, (const char *p, struct statvfs *s), (fix(p, b), s))
PATH2(rename)
PATH2(link)
PATH2(symlink)
