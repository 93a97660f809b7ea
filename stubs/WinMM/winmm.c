/* Stand-in for winmm.dll (the Windows multimedia API NAudio plays and mixes sound with), which this host
 * does not have: no wave or mixer device is present. The device counts answer 0, opening a device answers
 * MMSYSERR_NODRIVER (so NAudio raises its MmException, which the sound service logs), and closing a device
 * answers MMSYSERR_NOERROR. Mapped onto "winmm.dll" by NAudio.dll.config beside NAudio.dll. */
#define MMSYSERR_NOERROR 0
#define MMSYSERR_NODRIVER 6

unsigned int waveOutGetNumDevs(void) { return 0; }
unsigned int waveInGetNumDevs(void) { return 0; }
unsigned int mixerGetNumDevs(void) { return 0; }

static int no_driver(void **handle) { if (handle) *handle = 0; return MMSYSERR_NODRIVER; }
int waveOutOpen(void **h, void *id, void *format, void *callback, void *instance, int flags) { (void)id; (void)format; (void)callback; (void)instance; (void)flags; return no_driver(h); }
int waveOutOpenWindow(void **h, void *id, void *format, void *callback, void *instance, int flags) { (void)id; (void)format; (void)callback; (void)instance; (void)flags; return no_driver(h); }
int waveInOpen(void **h, void *id, void *format, void *callback, void *instance, int flags) { (void)id; (void)format; (void)callback; (void)instance; (void)flags; return no_driver(h); }
int waveInOpenWindow(void **h, void *id, void *format, void *callback, void *instance, int flags) { (void)id; (void)format; (void)callback; (void)instance; (void)flags; return no_driver(h); }
int mixerOpen(void **h, int id, void *callback, void *instance, int flags) { (void)id; (void)callback; (void)instance; (void)flags; return no_driver(h); }

int waveOutClose(void *h) { (void)h; return MMSYSERR_NOERROR; }
int waveInClose(void *h) { (void)h; return MMSYSERR_NOERROR; }
int mixerClose(void *h) { (void)h; return MMSYSERR_NOERROR; }
