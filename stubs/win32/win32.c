/* Stand-in for the Windows CRT and Win32 functions (MSVCR100, MSVCP100, KERNEL32,
 * USER32, GDI32, OLEAUT32) that AirLook calls; built with gcc into libwin32.so and
 * mapped by AirLook.dll.config.
 *
 * Conventions: Windows strings are UTF-16 (uint16_t), never wchar_t (32-bit here).
 * The module's native part was built for 32 bits and keeps pointers in 32-bit
 * ints, so every block handed out by new/new64/AllocateArray (and BSTRs) comes
 * from an arena kept below 2 GiB.  fclose is not defined here: its C# and libc
 * signatures agree, so Mono finds libc's through this library's dependency.
 * fread, fwrite and memmove are defined here with libc's own prototypes but
 * cut their counts to 32 bits, since the C# side passes `uint` and the upper
 * half of a 32-bit argument register is not guaranteed (AAPCS64). */
#define _GNU_SOURCE
#include <errno.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>
#include <sys/random.h>
#include <time.h>
#include <unistd.h>

#ifndef MAP_FIXED_NOREPLACE
#define MAP_FIXED_NOREPLACE 0x100000 /* older kernels ignore it: the result is checked */
#endif

/* ---------- low arena: first-fit allocator below 2 GiB ---------- */

#define LOW_LIMIT 0x80000000UL
#define LOW_START 0x10000000UL
#define CHUNK (256UL << 20)     /* address space reserved per region */
#define MAX_REGIONS 8
#define USED 0x55534544UL
#define FREE 0x46524545UL

typedef struct block {          /* 16-byte header in front of every payload */
    uint64_t size;              /* whole block, header included, multiple of 16 */
    union { struct block *next; uint64_t tag; }; /* free: next free block; used: USED */
} block;

static pthread_mutex_t heap_lock = PTHREAD_MUTEX_INITIALIZER;
static block *free_list;        /* free blocks sorted by address */
static struct { uintptr_t base, size; } regions[MAX_REGIONS];
static int nregions;

static int in_arena(const void *p)
{
    for (int i = 0; i < nregions; i++)
        if ((uintptr_t)p >= regions[i].base && (uintptr_t)p < regions[i].base + regions[i].size)
            return 1;
    return 0;
}

/* Put a free block back in address order, merging it with its neighbours. */
static void insert_free(block *b)
{
    block *prev = NULL, *cur = free_list;
    while (cur && cur < b) { prev = cur; cur = cur->next; }
    b->next = cur;
    if (cur && (char *)b + b->size == (char *)cur) { b->size += cur->size; b->next = cur->next; }
    if (prev && (char *)prev + prev->size == (char *)b) { prev->size += b->size; prev->next = b->next; }
    else if (prev) prev->next = b;
    else free_list = b;
}

/* Map a new region of at least `need` bytes entirely below 2 GiB. */
static int grow(uint64_t need)
{
    size_t len = need > CHUNK ? (need + 0xFFFFF) & ~(size_t)0xFFFFF : CHUNK;
    if (nregions == MAX_REGIONS) return 0;
    for (uintptr_t hint = LOW_START; hint + len <= LOW_LIMIT; hint += 16UL << 20) {
        void *p = mmap((void *)hint, len, PROT_READ | PROT_WRITE,
                       MAP_PRIVATE | MAP_ANONYMOUS | MAP_NORESERVE | MAP_FIXED_NOREPLACE, -1, 0);
        if (p == MAP_FAILED) continue;
        if ((uintptr_t)p + len > LOW_LIMIT) { munmap(p, len); continue; }
        regions[nregions].base = (uintptr_t)p;
        regions[nregions++].size = len;
        block *b = p;
        b->size = len;
        insert_free(b);
        return 1;
    }
    return 0;
}

static void *low_alloc(uint64_t n)
{
    if (n >= LOW_LIMIT) return NULL;
    uint64_t need = ((n ? n : 1) + 15) / 16 * 16 + sizeof(block);
    void *result = NULL;
    pthread_mutex_lock(&heap_lock);
    for (int tries = 0; tries < 2 && !result; tries++) {
        block *prev = NULL;
        for (block *b = free_list; b; prev = b, b = b->next) {
            if (b->size < need) continue;
            if (b->size - need >= 2 * sizeof(block)) {   /* split: hand out the tail */
                b->size -= need;
                b = (block *)((char *)b + b->size);
                b->size = need;
            } else if (prev) prev->next = b->next;
            else free_list = b->next;
            b->tag = USED;
            result = b + 1;
            break;
        }
        if (!result && !grow(need)) break;
    }
    pthread_mutex_unlock(&heap_lock);
    return result;
}

static void low_free(void *p)
{
    if (!p) return;
    block *b = (block *)p - 1;
    pthread_mutex_lock(&heap_lock);
    if (in_arena(b) && b->tag == USED) insert_free(b);
    else fprintf(stderr, "win32: delete of a pointer not from new: %p\n", p);
    pthread_mutex_unlock(&heap_lock);
}

void *new(uint32_t size) { return low_alloc(size); }
void *new64(uint64_t size) { return low_alloc(size); }
void *AllocateArray(uint32_t size) { return low_alloc(size); }
void delete(void *p) { low_free(p); }
void DeleteArray(void *p) { low_free(p); }

/* ---------- UTF-16 / UTF-8 ---------- */

static size_t u16len(const uint16_t *s) { size_t n = 0; while (s[n]) n++; return n; }

/* UTF-16 to a malloc'ed UTF-8 string; lone surrogates become U+FFFD. */
static char *to_utf8(const uint16_t *s)
{
    if (!s) return NULL;
    size_t n = u16len(s);
    char *out = malloc(3 * n + 1), *o = out;
    if (!out) return NULL;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        else if (c >= 0xD800 && c < 0xE000)
            c = 0xFFFD;
        if (c < 0x80) *o++ = c;
        else if (c < 0x800) { *o++ = 0xC0 | c >> 6; *o++ = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { *o++ = 0xE0 | c >> 12; *o++ = 0x80 | (c >> 6 & 0x3F); *o++ = 0x80 | (c & 0x3F); }
        else { *o++ = 0xF0 | c >> 18; *o++ = 0x80 | (c >> 12 & 0x3F); *o++ = 0x80 | (c >> 6 & 0x3F); *o++ = 0x80 | (c & 0x3F); }
    }
    *o = 0;
    return out;
}

/* UTF-8 into at most `cap` UTF-16 units (no terminator); returns units written.
 * Malformed bytes become U+FFFD; a pair that does not fit is left out whole. */
static size_t from_utf8(const char *s, uint16_t *out, size_t cap)
{
    const unsigned char *p = (const unsigned char *)s;
    size_t n = 0;
    while (*p) {
        uint32_t c = *p++;
        int more = c < 0xC0 ? 0 : c < 0xE0 ? 1 : c < 0xF0 ? 2 : c < 0xF8 ? 3 : -1;
        if (c >= 0x80 && more <= 0) c = 0xFFFD;
        else if (more > 0) {
            c &= 0x3F >> more;
            for (; more && (*p & 0xC0) == 0x80; more--) c = c << 6 | (*p++ & 0x3F);
            if (more || c > 0x10FFFF || (c >= 0xD800 && c < 0xE000)) c = 0xFFFD;
        }
        if (c >= 0x10000) {
            if (n + 2 > cap) break;
            out[n++] = 0xD800 + ((c - 0x10000) >> 10);
            out[n++] = 0xDC00 + (c & 0x3FF);
        } else {
            if (n + 1 > cap) break;
            out[n++] = c;
        }
    }
    return n;
}

/* ---------- MSVCR100: strings, files, memory ---------- */

static int wcscpy_common(uint16_t *dst, uint64_t size, const uint16_t *src)
{
    if (!dst || size == 0) return EINVAL;
    if (!src) { dst[0] = 0; return EINVAL; }
    size_t n = u16len(src);
    if (n >= size) { dst[0] = 0; return ERANGE; }
    memcpy(dst, src, (n + 1) * sizeof *src);
    return 0;
}
int wcscpy_s(uint16_t *dst, uint32_t size, const uint16_t *src) { return wcscpy_common(dst, size, src); }
int wcscpy_s64(uint16_t *dst, uint64_t size, const uint16_t *src) { return wcscpy_common(dst, size, src); }

uint16_t *wcsrchr(const uint16_t *s, uint16_t c)
{
    const uint16_t *last = NULL;
    if (!s) return NULL;
    do if (*s == c) last = s; while (*s++);
    return (uint16_t *)last;
}

void *_wfopen(const uint16_t *path, const uint16_t *mode)
{
    char m[8];
    size_t k = 0;
    if (!path || !mode) { errno = EINVAL; return NULL; }
    /* keep what fopen understands; drop Windows-only letters (t, N, S, R, T, D, ccs=...) */
    for (const uint16_t *c = mode; *c && *c != ',' && k < sizeof m - 1; c++)
        if (*c == 'r' || *c == 'w' || *c == 'a' || *c == '+' || *c == 'b' || *c == 'x')
            m[k++] = (char)*c;
    m[k] = 0;
    char *p = to_utf8(path);
    if (!p) { errno = ENOMEM; return NULL; }
    FILE *f = fopen(p, m);
    free(p);
    return f;
}

int _wremove(const uint16_t *path)
{
    char *p = to_utf8(path);
    if (!p) { errno = path ? ENOMEM : EINVAL; return -1; }
    int r = remove(p);
    free(p);
    return r;
}

size_t fread(void *buf, size_t size, size_t count, FILE *f)
{
    flockfile(f);
    size_t r = fread_unlocked(buf, (uint32_t)size, (uint32_t)count, f);
    funlockfile(f);
    return (uint32_t)r;
}

size_t fwrite(const void *buf, size_t size, size_t count, FILE *f)
{
    flockfile(f);
    size_t r = fwrite_unlocked(buf, (uint32_t)size, (uint32_t)count, f);
    funlockfile(f);
    return (uint32_t)r;
}

void *memmove(void *dst, const void *src, size_t len)
{
    unsigned char *d = dst;
    const unsigned char *s = src;
    uint32_t n = (uint32_t)len;
    if (d < s) for (uint32_t i = 0; i < n; i++) d[i] = s[i];
    else if (d > s) while (n--) d[n] = s[n];
    return dst;
}

void _cexit(void) { fflush(NULL); }

/* ---------- MSVCP100 ---------- */

/* _Container_base0 keeps no iterator list, so there is nothing to orphan. */
void OrphanAll(void *container) { (void)container; }

/* exception_ptr is two pointers; the module is 32-bit, so that is 8 bytes. */
void __ExceptionPtrCopy(void *dst, const void *src) { memcpy(dst, src, 8); }

/* ---------- KERNEL32 ---------- */

static uintptr_t cookie;

__attribute__((constructor)) static void init_cookie(void)
{
    if (getrandom(&cookie, sizeof cookie, 0) != sizeof cookie)
        cookie = (uintptr_t)time(NULL) * 0x9E3779B97F4A7C15ULL ^ (uintptr_t)getpid();
    if (!cookie) cookie = 0x5A5A5A5A;
}

void *EncodePointer(void *p) { return (void *)((uintptr_t)p ^ cookie); }
void *DecodePointer(void *p) { return (void *)((uintptr_t)p ^ cookie); }

void DeleteCriticalSection(void *cs) { (void)cs; }

int DeleteFileW(const uint16_t *path)
{
    char *p = to_utf8(path);
    if (!p) { errno = path ? ENOMEM : EINVAL; return 0; }
    int r = unlink(p);
    free(p);
    return r == 0;
}

#define FORMAT_MESSAGE_ALLOCATE_BUFFER 0x100
#define FORMAT_MESSAGE_FROM_SYSTEM 0x1000

/* Only FROM_SYSTEM into the caller's buffer: the text of error `id`, cut to fit. */
uint32_t FormatMessageW(uint32_t flags, void *source, uint32_t id, uint32_t lang,
                        uint16_t *buffer, uint32_t size, void *args)
{
    (void)source; (void)lang; (void)args;
    if (!(flags & FORMAT_MESSAGE_FROM_SYSTEM) || (flags & FORMAT_MESSAGE_ALLOCATE_BUFFER)
        || !buffer || size == 0)
        return 0;
    char tmp[256];
    const char *text = strerror_r((int)id, tmp, sizeof tmp);
    size_t n = from_utf8(text, buffer, size - 1);
    buffer[n] = 0;
    return (uint32_t)n;
}

/* ---------- OLEAUT32 ---------- */

/* BSTR: 4-byte byte count, the bytes, two zero bytes; the pointer is past the count. */
uint16_t *SysAllocStringByteLen(const char *psz, uint32_t len)
{
    char *p = low_alloc((uint64_t)len + 6);
    if (!p) return NULL;
    memcpy(p, &len, 4);
    if (psz) memcpy(p + 4, psz, len);
    p[4 + len] = p[5 + len] = 0;
    return (uint16_t *)(p + 4);
}

uint32_t SysStringByteLen(uint16_t *bstr)
{
    uint32_t len = 0;
    if (bstr) memcpy(&len, (char *)bstr - 4, 4);
    return len;
}

/* The module's VARIANT is the 32-bit one: 16 bytes, vt at 0, a BSTR as a 32-bit
 * pointer at 8.  Like the real one, the old BSTR in dst is freed first. */
#define VT_BSTR 8
#define E_INVALIDARG ((int)0x80070057)
#define E_OUTOFMEMORY ((int)0x8007000E)

int VariantCopy(void *dst, const void *src)
{
    uint16_t vt;
    uint32_t bstr;
    if (!dst || !src) return E_INVALIDARG;
    if (dst == src) return 0;
    memcpy(&vt, dst, 2);
    memcpy(&bstr, (char *)dst + 8, 4);
    if (vt == VT_BSTR && bstr) low_free((char *)(uintptr_t)bstr - 4);
    memcpy(dst, src, 16);
    memcpy(&vt, dst, 2);
    memcpy(&bstr, (char *)dst + 8, 4);
    if (vt == VT_BSTR && bstr) {
        uint16_t *s = (uint16_t *)(uintptr_t)bstr;
        uint16_t *copy = SysAllocStringByteLen((const char *)s, SysStringByteLen(s));
        if (!copy) { memset(dst, 0, 2); return E_OUTOFMEMORY; }
        bstr = (uint32_t)(uintptr_t)copy;
        memcpy((char *)dst + 8, &bstr, 4);
    }
    return 0;
}

/* ---------- USER32 / GDI32: a display and windows that are only records ---------- */

#define DESKTOP ((void *)0x10010)
#define SCREEN_DC ((void *)0xDC01)
#define LOGPIXELSX 88
#define LOGPIXELSY 90

void *GetDesktopWindow(void) { return DESKTOP; }
void *GetDC(void *hwnd) { (void)hwnd; return SCREEN_DC; }
int ReleaseDC(void *hwnd, void *hdc) { (void)hwnd; (void)hdc; return 1; }

int GetDeviceCaps(void *hdc, int index)
{
    if (!hdc || (index != LOGPIXELSX && index != LOGPIXELSY)) return 0;
    const char *env = getenv("AIRLOOK_DPI");
    int dpi = env ? atoi(env) : 0;
    return dpi > 0 ? dpi : 96;
}

int MessageBoxW(void *hwnd, const uint16_t *text, const uint16_t *caption, uint32_t type)
{
    (void)hwnd; (void)type;
    char *t = to_utf8(text), *c = to_utf8(caption);
    fprintf(stderr, "%s: %s\n", c ? c : "Error", t ? t : "");
    free(t);
    free(c);
    return 1; /* IDOK */
}

#define MAX_WINDOWS 256
#define QUEUE_CAP 64

typedef struct { uint32_t msg; uint64_t wparam; int64_t lparam; uint64_t seq; } posted;
typedef struct {
    int used, moved;
    void *hwnd, *parent;
    int x, y, w, h;
    int count;
    posted queue[QUEUE_CAP];
} window;

static window windows[MAX_WINDOWS];
static uint64_t next_seq;
static pthread_mutex_t win_lock = PTHREAD_MUTEX_INITIALIZER;

/* Record of hwnd, made on first use when `create`; NULL if none (or table full). */
static window *find_window(void *hwnd, int create)
{
    window *spare = NULL;
    for (int i = 0; i < MAX_WINDOWS; i++) {
        if (windows[i].used && windows[i].hwnd == hwnd) return &windows[i];
        if (!windows[i].used && !spare) spare = &windows[i];
    }
    if (!create || !spare) return NULL;
    memset(spare, 0, sizeof *spare);
    spare->used = 1;
    spare->hwnd = hwnd;
    return spare;
}

void *SetParent(void *child, void *parent)
{
    void *old = NULL;
    if (!child) return NULL;
    pthread_mutex_lock(&win_lock);
    window *w = find_window(child, 1);
    if (w) { old = w->parent; w->parent = parent; }
    pthread_mutex_unlock(&win_lock);
    return old;
}

void *GetParent(void *hwnd)
{
    pthread_mutex_lock(&win_lock);
    window *w = find_window(hwnd, 0);
    void *parent = w ? w->parent : NULL;
    pthread_mutex_unlock(&win_lock);
    return parent;
}

int MoveWindow(void *hwnd, int x, int y, int w, int h, int repaint)
{
    (void)repaint;
    if (!hwnd) return 0;
    pthread_mutex_lock(&win_lock);
    window *win = find_window(hwnd, 1);
    if (win) { win->moved = 1; win->x = x; win->y = y; win->w = w; win->h = h; }
    pthread_mutex_unlock(&win_lock);
    return win != NULL;
}

int GetClientRect(void *hwnd, int *rect)
{
    int w = 1024, h = 768;
    if (!hwnd || !rect) return 0;
    const char *env = getenv("AIRLOOK_CLIENT_SIZE");
    int ew, eh;
    if (env && sscanf(env, "%dx%d", &ew, &eh) == 2 && ew > 0 && eh > 0) { w = ew; h = eh; }
    pthread_mutex_lock(&win_lock);
    window *win = find_window(hwnd, 0);
    if (win && win->moved) { w = win->w; h = win->h; }
    pthread_mutex_unlock(&win_lock);
    rect[0] = rect[1] = 0;
    rect[2] = w > 0 ? w : 0;
    rect[3] = h > 0 ? h : 0;
    return 1;
}

int PostMessageW(void *hwnd, uint32_t msg, uint64_t wparam, int64_t lparam)
{
    int ok = 0;
    pthread_mutex_lock(&win_lock);
    window *w = find_window(hwnd, 1);
    if (w && w->count < QUEUE_CAP) {
        w->queue[w->count++] = (posted){ msg, wparam, lparam, next_seq++ };
        ok = 1;
    }
    pthread_mutex_unlock(&win_lock);
    return ok;
}

#define PM_REMOVE 1

/* MSG on 64-bit Windows: hwnd @0, message @8, wParam @16, lParam @24, time @32, pt @36. */
int PeekMessageW(void *msg, void *hwnd, uint32_t min, uint32_t max, uint32_t remove)
{
    window *best = NULL;
    int best_i = 0;
    if (!msg) return 0;
    pthread_mutex_lock(&win_lock);
    for (int i = 0; i < MAX_WINDOWS; i++) {
        window *w = &windows[i];
        if (!w->used || (hwnd && w->hwnd != hwnd)) continue;
        for (int j = 0; j < w->count; j++) {
            uint32_t m = w->queue[j].msg;
            if ((min || max) && (m < min || m > max)) continue;
            if (!best || w->queue[j].seq < best->queue[best_i].seq) { best = w; best_i = j; }
            break; /* later entries of this queue are newer */
        }
    }
    if (best) {
        posted p = best->queue[best_i];
        char *out = msg;
        memset(out, 0, 44);
        memcpy(out, &best->hwnd, 8);
        memcpy(out + 8, &p.msg, 4);
        memcpy(out + 16, &p.wparam, 8);
        memcpy(out + 24, &p.lparam, 8);
        if (remove & PM_REMOVE) {
            memmove(&best->queue[best_i], &best->queue[best_i + 1],
                    (best->count - best_i - 1) * sizeof(posted));
            best->count--;
        }
    }
    pthread_mutex_unlock(&win_lock);
    return best != NULL;
}
