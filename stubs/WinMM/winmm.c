/* Stand-in for winmm.dll (the Windows multimedia API NAudio plays and mixes sound with), which this host
 * does not have. It is one sound device, listed as Windows lists one: a wave-out device (its speakers) and a
 * wave-in device (its microphone), each with its mixer, whose one destination line has a volume and a mute
 * control that keep the values set. Opening the wave-out device succeeds; each buffer written is dropped once
 * the time it would take to play has passed, and handed back done through the function callback (a window
 * callback gets nothing: there is no window system here to post to). Nothing records through NAudio.
 * Mapped onto "winmm.dll" by NAudio.dll.config beside NAudio.dll. */
#include <errno.h>
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define MMSYSERR_NOERROR 0
#define MMSYSERR_BADDEVICEID 2
#define MMSYSERR_NOMEM 7
#define MMSYSERR_INVALFLAG 10
#define MIXERR_INVALLINE 1024
#define MIXERR_INVALCONTROL 1025
#define MMSYSERR_INVALHANDLE 5
#define MIXER_OBJECTF_TYPEMASK 0x70000000u
#define MIXER_OBJECTF_MIXER 0
#define MIXER_OBJECTF_WAVEOUT 0x10000000u
#define MIXER_OBJECTF_WAVEIN 0x20000000u
#define CALLBACK_TYPEMASK 0x70000u
#define CALLBACK_FUNCTION 0x30000u
#define WOM_DONE 0x3BD
#define WHDR_DONE 1
#define WHDR_PREPARED 2
#define WHDR_INQUEUE 0x10

/* The structures as NAudio declares them (the mixer's packed to 1 byte, names as ANSI). */
#pragma pack(push, 1)
typedef struct { uint16_t wMid, wPid; uint32_t vDriverVersion; char szPname[32]; uint32_t fdwSupport, cDestinations; } MIXERCAPS;
typedef struct {
    uint32_t cbStruct, dwDestination, dwSource, dwLineID, fdwLine; uintptr_t dwUser;
    uint32_t dwComponentType, cChannels, cConnections, cControls; char szShortName[16], szName[64];
    uint32_t dwType, dwDeviceID; uint16_t wMid, wPid; uint32_t vDriverVersion; char szPname[32];
} MIXERLINE;
typedef struct { uint32_t cbStruct, dwLineID, dwControlID, cControls, cbmxctrl; char *pamxctrl; } MIXERLINECONTROLS;
typedef struct {
    uint32_t cbStruct, dwControlID, dwControlType, fdwControl, cMultipleItems; char szShortName[16], szName[64];
    int32_t bounds[6], metrics[6];
} MIXERCONTROL;
typedef struct { uint32_t cbStruct, dwControlID, cChannels; uintptr_t cMultipleItems; uint32_t cbDetails; char *paDetails; } MIXERCONTROLDETAILS;
#pragma pack(pop)
typedef struct { uint16_t wMid, wPid; uint32_t vDriverVersion; char szPname[32]; uint32_t dwFormats; uint16_t wChannels, wReserved1; uint32_t dwSupport; } WAVEOUTCAPS;
typedef struct { uint16_t wFormatTag, nChannels; uint32_t nSamplesPerSec, nAvgBytesPerSec; uint16_t nBlockAlign, wBitsPerSample, cbSize; } WAVEFORMATEX;
typedef struct wavehdr {
    char *lpData; uint32_t dwBufferLength, dwBytesRecorded; uintptr_t dwUser; uint32_t dwFlags, dwLoops; struct wavehdr *lpNext; uintptr_t reserved;
} WAVEHDR;

/* Mixer 0 is the speakers' (wave-out 0), mixer 1 the microphone's (wave-in 0); control 1 is the volume, 2 the mute. */
static const char *mixerNames[2] = { "Speakers (UCE stand-in)", "Microphone (UCE stand-in)" };
static const uint32_t destinationTypes[2] = { 4 /* speakers */, 7 /* wave in */ }, targetTypes[2] = { 1 /* wave out */, 2 /* wave in */ };
static uint32_t controlValues[2][2] = { { 0xFFFF, 0 }, { 0xFFFF, 0 } };

unsigned int waveOutGetNumDevs(void) { return 1; }
unsigned int mixerGetNumDevs(void) { return 2; }

/* A mixer named by its own number or by the wave device it belongs to; -1 for none. */
static int mixer_of(uintptr_t id, uint32_t flags)
{
    switch (flags & MIXER_OBJECTF_TYPEMASK) {
    case MIXER_OBJECTF_MIXER:
        return id < 2 ? (int)id : -1;
    case MIXER_OBJECTF_WAVEOUT:
        return id == 0 ? 0 : -1;
    case MIXER_OBJECTF_WAVEIN:
        return id == 0 ? 1 : -1;
    }
    return -1;
}

int mixerGetDevCaps(uintptr_t id, MIXERCAPS *caps, unsigned int size)
{
    (void)size;
    if (mixer_of(id, 0) < 0)
        return MMSYSERR_BADDEVICEID;
    memset(caps, 0, sizeof(*caps));
    strncpy(caps->szPname, mixerNames[id], sizeof(caps->szPname) - 1);
    caps->cDestinations = 1;
    return MMSYSERR_NOERROR;
}

/* Only a destination line is asked for (MIXER_GETLINEINFOF_DESTINATION), and each mixer has one. */
int mixerGetLineInfo(uintptr_t id, MIXERLINE *line, uint32_t flags)
{
    int mixer = mixer_of(id, flags);
    if (mixer < 0)
        return MMSYSERR_BADDEVICEID;
    if ((flags & 0xF) != 0)
        return MMSYSERR_INVALFLAG;
    if (line->dwDestination != 0)
        return MIXERR_INVALLINE;
    memset((char *)line + 8, 0, sizeof(*line) - 8);
    line->fdwLine = 1; /* active */
    line->dwComponentType = destinationTypes[mixer];
    line->cChannels = 1;
    line->cControls = 2;
    strncpy(line->szShortName, mixer ? "Microphone" : "Speakers", sizeof(line->szShortName) - 1);
    strncpy(line->szName, mixerNames[mixer], sizeof(line->szName) - 1);
    line->dwType = targetTypes[mixer];
    strncpy(line->szPname, mixerNames[mixer], sizeof(line->szPname) - 1);
    return MMSYSERR_NOERROR;
}

static void describe_control(MIXERCONTROL *control, int index)
{
    memset(control, 0, sizeof(*control));
    control->cbStruct = sizeof(*control);
    control->dwControlID = index + 1;
    control->dwControlType = index ? 0x20010002 /* mute */ : 0x50030001 /* volume */;
    control->fdwControl = 1; /* uniform: one value for all channels */
    strcpy(control->szShortName, index ? "Mute" : "Volume");
    strcpy(control->szName, index ? "Mute" : "Volume");
    control->bounds[1] = index ? 1 : 0xFFFF;
    control->metrics[0] = index ? 0 : 0xFFFF;
}

/* All the line's controls (MIXER_GETLINECONTROLSF_ALL) or one by its id (MIXER_GETLINECONTROLSF_ONEBYID). */
int mixerGetLineControls(uintptr_t id, MIXERLINECONTROLS *controls, uint32_t flags)
{
    uint32_t i;
    if (mixer_of(id, flags) < 0)
        return MMSYSERR_BADDEVICEID;
    if (controls->dwLineID != 0)
        return MIXERR_INVALLINE;
    if ((flags & 0xF) == 0) {
        for (i = 0; i < controls->cControls && i < 2; i++)
            describe_control((MIXERCONTROL *)(controls->pamxctrl + i * controls->cbmxctrl), i);
        return MMSYSERR_NOERROR;
    }
    if ((flags & 0xF) != 1)
        return MMSYSERR_INVALFLAG;
    if (controls->dwControlID < 1 || controls->dwControlID > 2)
        return MIXERR_INVALCONTROL;
    describe_control((MIXERCONTROL *)controls->pamxctrl, controls->dwControlID - 1);
    return MMSYSERR_NOERROR;
}

static uint32_t *control_value(uintptr_t id, MIXERCONTROLDETAILS *details, uint32_t flags, int *result)
{
    int mixer = mixer_of(id, flags);
    *result = mixer < 0 ? MMSYSERR_BADDEVICEID : (flags & 0xF) != 0 ? MMSYSERR_INVALFLAG
        : details->dwControlID < 1 || details->dwControlID > 2 ? MIXERR_INVALCONTROL : MMSYSERR_NOERROR;
    return *result == MMSYSERR_NOERROR ? &controlValues[mixer][details->dwControlID - 1] : NULL;
}

int mixerGetControlDetails(uintptr_t id, MIXERCONTROLDETAILS *details, uint32_t flags)
{
    int result;
    uint32_t i, *value = control_value(id, details, flags, &result);
    for (i = 0; value != NULL && i < details->cChannels; i++)
        memcpy(details->paDetails + i * details->cbDetails, value, sizeof(*value));
    return result;
}

int mixerSetControlDetails(uintptr_t id, MIXERCONTROLDETAILS *details, uint32_t flags)
{
    int result;
    uint32_t *value = control_value(id, details, flags, &result);
    if (value != NULL)
        memcpy(value, details->paDetails, sizeof(*value));
    return result;
}

int waveOutGetDevCaps(uintptr_t id, WAVEOUTCAPS *caps, unsigned int size)
{
    (void)size;
    if (id != 0 && id != UINTPTR_MAX)
        return MMSYSERR_BADDEVICEID;
    memset(caps, 0, sizeof(*caps));
    strncpy(caps->szPname, mixerNames[0], sizeof(caps->szPname) - 1);
    caps->dwFormats = 0xFFFFF;
    caps->wChannels = 2;
    return MMSYSERR_NOERROR;
}

/* An open wave-out device: the buffers written and not yet played, in order, and the thread that plays them. */
typedef void (*wave_callback)(void *device, unsigned int message, uintptr_t instance, WAVEHDR *header, uintptr_t reserved);
typedef struct {
    wave_callback callback;
    uintptr_t instance;
    uint32_t bytesPerSecond;
    WAVEHDR *queue;
    int closing;
    pthread_mutex_t lock;
    pthread_cond_t wake;
} wave_out;

static void hand_back(wave_out *device, WAVEHDR *header)
{
    if (device->callback != NULL)
        device->callback(device, WOM_DONE, device->instance, header, 0);
}

/* Each buffer at the head of the queue is dropped after its playing time and handed back, until the device is closed. */
static void *play(void *argument)
{
    wave_out *device = argument;
    WAVEHDR *header;
    struct timespec until;
    uint64_t nanoseconds;
    pthread_mutex_lock(&device->lock);
    while (!device->closing) {
        if ((header = device->queue) == NULL) {
            pthread_cond_wait(&device->wake, &device->lock);
            continue;
        }
        clock_gettime(CLOCK_REALTIME, &until);
        nanoseconds = until.tv_nsec + header->dwBufferLength * 1000000000ull / (device->bytesPerSecond ? device->bytesPerSecond : 1);
        until.tv_sec += nanoseconds / 1000000000ull;
        until.tv_nsec = nanoseconds % 1000000000ull;
        while (!device->closing && device->queue == header && pthread_cond_timedwait(&device->wake, &device->lock, &until) != ETIMEDOUT)
            ;
        if (device->closing || device->queue != header)
            continue;
        device->queue = header->lpNext;
        header->dwFlags = (header->dwFlags & ~WHDR_INQUEUE) | WHDR_DONE;
        pthread_mutex_unlock(&device->lock);
        hand_back(device, header);
        pthread_mutex_lock(&device->lock);
    }
    pthread_mutex_unlock(&device->lock);
    return NULL;
}

int waveOutOpen(wave_out **handle, uintptr_t id, const WAVEFORMATEX *format, wave_callback callback, uintptr_t instance, uint32_t flags)
{
    pthread_t thread;
    wave_out *device;
    if (id != 0 && id != UINTPTR_MAX)
        return MMSYSERR_BADDEVICEID;
    if ((device = calloc(1, sizeof(*device))) == NULL)
        return MMSYSERR_NOMEM;
    device->callback = (flags & CALLBACK_TYPEMASK) == CALLBACK_FUNCTION ? callback : NULL;
    device->instance = instance;
    device->bytesPerSecond = format->nAvgBytesPerSec;
    pthread_mutex_init(&device->lock, NULL);
    pthread_cond_init(&device->wake, NULL);
    if (pthread_create(&thread, NULL, play, device) != 0) {
        free(device);
        return MMSYSERR_NOMEM;
    }
    pthread_detach(thread);
    *handle = device;
    return MMSYSERR_NOERROR;
}

int waveOutPrepareHeader(wave_out *device, WAVEHDR *header, unsigned int size)
{
    (void)device; (void)size;
    header->dwFlags |= WHDR_PREPARED;
    return MMSYSERR_NOERROR;
}

int waveOutWrite(wave_out *device, WAVEHDR *header, unsigned int size)
{
    WAVEHDR **last;
    (void)size;
    pthread_mutex_lock(&device->lock);
    header->dwFlags = (header->dwFlags & ~WHDR_DONE) | WHDR_INQUEUE;
    header->lpNext = NULL;
    for (last = &device->queue; *last != NULL; last = &(*last)->lpNext)
        ;
    *last = header;
    pthread_cond_signal(&device->wake);
    pthread_mutex_unlock(&device->lock);
    return MMSYSERR_NOERROR;
}

/* Stops playing: every buffer still queued is handed back done at once. */
int waveOutReset(wave_out *device)
{
    WAVEHDR *header, *next;
    pthread_mutex_lock(&device->lock);
    header = device->queue;
    device->queue = NULL;
    for (next = header; next != NULL; next = next->lpNext)
        next->dwFlags = (next->dwFlags & ~WHDR_INQUEUE) | WHDR_DONE;
    pthread_cond_signal(&device->wake);
    pthread_mutex_unlock(&device->lock);
    for (; header != NULL; header = next) {
        next = header->lpNext;
        hand_back(device, header);
    }
    return MMSYSERR_NOERROR;
}

/* A buffer released while still queued leaves the queue first, so that no freed buffer is played. */
int waveOutUnprepareHeader(wave_out *device, WAVEHDR *header, unsigned int size)
{
    WAVEHDR **at;
    (void)size;
    pthread_mutex_lock(&device->lock);
    for (at = &device->queue; *at != NULL && *at != header; at = &(*at)->lpNext)
        ;
    if (*at != NULL)
        *at = header->lpNext;
    header->dwFlags &= ~(WHDR_PREPARED | WHDR_INQUEUE);
    pthread_mutex_unlock(&device->lock);
    return MMSYSERR_NOERROR;
}

/* The playing thread ends when it sees the device closed (it may be closed from its own callback). A closed device's
 * few bytes are kept, so that a late call on its handle (NAudio's buffer finalizers unprepare theirs) finds it closed. */
int waveOutClose(wave_out *device)
{
    if (device == NULL)
        return MMSYSERR_INVALHANDLE;
    pthread_mutex_lock(&device->lock);
    device->closing = 1;
    device->queue = NULL;
    pthread_cond_signal(&device->wake);
    pthread_mutex_unlock(&device->lock);
    return MMSYSERR_NOERROR;
}
