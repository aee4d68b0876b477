/* Plain stand-in for the sound device: Windows' winmm.dll, which NAudio's WaveOut calls and Linux lacks.
 * Mono loads this libwinmm.so for "winmm.dll". It answers as one output device (none while WINMM_NO_DEVICE is set,
 * as on a machine without sound output) that takes the audio it is given and discards it: each buffer written is
 * held for as long as it would play, then handed back (WHDR_DONE and, when opened with CALLBACK_FUNCTION, a WOM_DONE
 * call), as a sound card does. */
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define MMSYSERR_NOERROR 0
#define MMSYSERR_BADDEVICEID 2
#define WOM_OPEN 0x3BB
#define WOM_CLOSE 0x3BC
#define WOM_DONE 0x3BD
#define WHDR_DONE 0x01
#define WHDR_PREPARED 0x02
#define WHDR_INQUEUE 0x10
#define CALLBACK_TYPEMASK 0x00070000
#define CALLBACK_FUNCTION 0x00030000

typedef struct wavehdr {
    char *lpData;
    uint32_t dwBufferLength, dwBytesRecorded;
    uintptr_t dwUser;
    uint32_t dwFlags, dwLoops;
    struct wavehdr *lpNext;
    uintptr_t reserved;
} WAVEHDR;

typedef struct {
    uint16_t wFormatTag, nChannels;
    uint32_t nSamplesPerSec, nAvgBytesPerSec;
    uint16_t nBlockAlign, wBitsPerSample, cbSize;
} WAVEFORMATEX;

typedef struct {
    uint16_t wMid, wPid;
    uint32_t vDriverVersion;
    char szPname[32];
    uint32_t dwFormats;
    uint16_t wChannels, wReserved1;
    uint32_t dwSupport;
} WAVEOUTCAPS;

typedef void (*waveout_callback)(void *hwo, uint32_t msg, uintptr_t instance, uintptr_t param1, uintptr_t param2);

typedef struct {
    pthread_mutex_t lock;
    pthread_cond_t wake;
    pthread_t thread;
    WAVEHDR *first, *last;
    waveout_callback callback;
    uintptr_t instance;
    uint32_t bytes_per_sec;
    int closing;
} device;

static void notify(device *d, uint32_t msg, WAVEHDR *h)
{
    if (d->callback) d->callback(d, msg, d->instance, (uintptr_t)h, 0);
}

/* plays the queue in real time: each buffer is handed back once its playing time has passed */
static void *player(void *arg)
{
    device *d = arg;
    pthread_mutex_lock(&d->lock);
    while (!d->closing) {
        if (!d->first) { pthread_cond_wait(&d->wake, &d->lock); continue; }
        WAVEHDR *h = d->first;
        uint64_t ns = (uint64_t)h->dwBufferLength * 1000000000ull / (d->bytes_per_sec ? d->bytes_per_sec : 16000);
        struct timespec until;
        clock_gettime(CLOCK_REALTIME, &until);
        until.tv_sec += ns / 1000000000ull;
        until.tv_nsec += ns % 1000000000ull;
        if (until.tv_nsec >= 1000000000L) { until.tv_sec++; until.tv_nsec -= 1000000000L; }
        while (!d->closing && d->first == h && pthread_cond_timedwait(&d->wake, &d->lock, &until) == 0) { }
        if (d->closing || d->first != h) continue;   /* reset or closed meanwhile */
        d->first = h->lpNext;
        if (!d->first) d->last = NULL;
        h->dwFlags = (h->dwFlags & ~WHDR_INQUEUE) | WHDR_DONE;
        pthread_mutex_unlock(&d->lock);
        notify(d, WOM_DONE, h);
        pthread_mutex_lock(&d->lock);
    }
    pthread_mutex_unlock(&d->lock);
    return NULL;
}

uint32_t waveOutGetNumDevs(void) { return getenv("WINMM_NO_DEVICE") ? 0 : 1; }

uint32_t waveOutGetDevCaps(uintptr_t id, WAVEOUTCAPS *caps, uint32_t size)
{
    if (id != 0 && id != (uintptr_t)-1) return MMSYSERR_BADDEVICEID;
    WAVEOUTCAPS c = { 0 };
    strcpy(c.szPname, "Stand-in output (discards)");
    c.wChannels = 2;
    memcpy(caps, &c, size < sizeof c ? size : sizeof c);
    return MMSYSERR_NOERROR;
}

uint32_t waveOutOpen(void **hwo, uintptr_t id, const WAVEFORMATEX *format, uintptr_t callback, uintptr_t instance, uint32_t flags)
{
    if (id != 0 && id != (uintptr_t)-1) return MMSYSERR_BADDEVICEID;
    device *d = calloc(1, sizeof *d);
    pthread_mutex_init(&d->lock, NULL);
    pthread_cond_init(&d->wake, NULL);
    if ((flags & CALLBACK_TYPEMASK) == CALLBACK_FUNCTION) d->callback = (waveout_callback)callback;
    d->instance = instance;
    d->bytes_per_sec = format ? format->nAvgBytesPerSec : 0;
    pthread_create(&d->thread, NULL, player, d);
    *hwo = d;
    notify(d, WOM_OPEN, NULL);
    return MMSYSERR_NOERROR;
}

uint32_t waveOutPrepareHeader(device *d, WAVEHDR *h, uint32_t size)
{
    h->dwFlags = (h->dwFlags & ~WHDR_DONE) | WHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

uint32_t waveOutUnprepareHeader(device *d, WAVEHDR *h, uint32_t size)
{
    h->dwFlags &= ~WHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

uint32_t waveOutWrite(device *d, WAVEHDR *h, uint32_t size)
{
    pthread_mutex_lock(&d->lock);
    h->dwFlags = (h->dwFlags & ~WHDR_DONE) | WHDR_INQUEUE;
    h->lpNext = NULL;
    if (d->last) d->last->lpNext = h; else d->first = h;
    d->last = h;
    pthread_cond_signal(&d->wake);
    pthread_mutex_unlock(&d->lock);
    return MMSYSERR_NOERROR;
}

/* hands back every queued buffer at once; no callback, as the caller is stopping */
uint32_t waveOutReset(device *d)
{
    pthread_mutex_lock(&d->lock);
    for (WAVEHDR *h = d->first; h; h = h->lpNext) h->dwFlags = (h->dwFlags & ~WHDR_INQUEUE) | WHDR_DONE;
    d->first = d->last = NULL;
    pthread_cond_signal(&d->wake);
    pthread_mutex_unlock(&d->lock);
    return MMSYSERR_NOERROR;
}

uint32_t waveOutClose(device *d)
{
    pthread_mutex_lock(&d->lock);
    d->closing = 1;
    pthread_cond_signal(&d->wake);
    pthread_mutex_unlock(&d->lock);
    pthread_join(d->thread, NULL);
    notify(d, WOM_CLOSE, NULL);
    pthread_cond_destroy(&d->wake);
    pthread_mutex_destroy(&d->lock);
    free(d);
    return MMSYSERR_NOERROR;
}
