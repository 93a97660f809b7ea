/* Stand-in for the native SIP stack NexusSipLib.dll and the media engine NexusVoipLib.dll.
 * Registration always succeeds. A call to another user registered through this stand-in on the
 * same machine rings there, connects when answered and ends when either side hangs up, each step
 * reported through the call callback as the real stack does. No media flows. A registered user's voicemail box,
 * which the UC server stand-in keeps in the registry folder as a message-summary body (<number>.mwi), is reported
 * through the subscription notify callback, as a SIP server's message-waiting NOTIFY. */
#include "peer.h"
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

/* The registry of the numbers opened through this stand-in: clients sharing it reach each other. */
#define REGISTRY (getenv("NEXUSSIP_STAND_IN") ? getenv("NEXUSSIP_STAND_IN") : "/tmp/nexussip-stand-in")
#define MAX_CALLS 64

enum { RV_NO = 0, RV_YES = 1 };
enum { REG_STATE_REGISTERED = 5, REG_STATE_TERMINATED = 1, REG_REASON_SUCCESS = 1 };
enum {
    CALL_INVITING = 1, CALL_OFFERING = 4, CALL_CONNECTED = 6, CALL_DISCONNECTED = 7, CALL_TERMINATED = 9,
    CALL_PROCEEDING = 13
};

typedef struct {
    int objType;
    unsigned int isUnRegister;
    int expires;
    int state;
    int eReason;
} uaRegEv;

typedef struct {
    unsigned int bInComing;
    int state;
    int callIndex;
    const char *callId;
    int responseCode;
    const char *remoteParty;
    const char *user;
    const char *displayName;
    const char *asserted;
    const char *busyService;
    int mediaType;
    const char *diversion;
} uaCallEv;

typedef struct {
    const char *eventName;
    const char *body;
    int blaState;
} uaSubsNotifyEv;

typedef void (*reg_callback)(uaRegEv);
typedef void (*call_callback)(uaCallEv);
typedef void (*sub_notify_callback)(uaSubsNotifyEv);

typedef struct {
    int used;
    int incoming;
    int mediaType;
    int peerIndex;
    char peer[64];
} call_t;

static reg_callback regCallBack;
static call_callback callCallBack;
static sub_notify_callback subNotifyCallBack;
static int registered;
static char userName[64];
static call_t calls[MAX_CALLS];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static void report(int index, int state, int responseCode)
{
    char callId[64], remote[128], user[128];
    uaCallEv ev;
    if (callCallBack == NULL)
        return;
    snprintf(callId, sizeof(callId), "stand-in-%d-%d", (int)getpid(), index);
    snprintf(remote, sizeof(remote), "<sip:%s@127.0.0.1:5060>", calls[index].peer);
    snprintf(user, sizeof(user), "<sip:%s@127.0.0.1:5060>", userName);
    memset(&ev, 0, sizeof(ev));
    ev.bInComing = calls[index].incoming ? RV_YES : RV_NO;
    ev.state = state;
    ev.callIndex = index;
    ev.callId = callId;
    ev.responseCode = responseCode;
    ev.remoteParty = remote;
    ev.user = user;
    ev.displayName = calls[index].peer;
    ev.asserted = "";
    ev.busyService = "";
    ev.mediaType = calls[index].mediaType;
    ev.diversion = "";
    callCallBack(ev);
}

static int new_call(const char *peer, int incoming, int mediaType, int peerIndex)
{
    int index;
    pthread_mutex_lock(&lock);
    for (index = 1; index < MAX_CALLS && calls[index].used; index++)
        ;
    if (index < MAX_CALLS) {
        calls[index].used = 1;
        calls[index].incoming = incoming;
        calls[index].mediaType = mediaType;
        calls[index].peerIndex = peerIndex;
        snprintf(calls[index].peer, sizeof(calls[index].peer), "%s", peer);
    }
    pthread_mutex_unlock(&lock);
    return index < MAX_CALLS ? index : -1;
}

static int valid(int index)
{
    return index > 0 && index < MAX_CALLS && calls[index].used;
}

static void send_to_peer(int index, const char *verb)
{
    char message[256];
    snprintf(message, sizeof(message), "%s %d %d", verb, calls[index].peerIndex, index);
    peer_send(REGISTRY, calls[index].peer, message);
}

static void end_call(int index, int responseCode)
{
    report(index, CALL_DISCONNECTED, responseCode);
    report(index, CALL_TERMINATED, responseCode);
    calls[index].used = 0;
}

/* The message-waiting NOTIFY (a body with no BLA state), when the server keeps a voicemail box for the user. */
static void report_message_summary(void)
{
    char path[512], body[256];
    size_t length;
    uaSubsNotifyEv ev;
    FILE *file;
    snprintf(path, sizeof(path), "%s/%s.mwi", REGISTRY, userName);
    if (subNotifyCallBack == NULL || (file = fopen(path, "r")) == NULL)
        return;
    length = fread(body, 1, sizeof(body) - 1, file);
    fclose(file);
    body[length] = 0;
    ev.eventName = "message-summary";
    ev.body = body;
    ev.blaState = -1;
    subNotifyCallBack(ev);
}

/* INVITE <from> <fromIndex> <mediaType> | RINGING/ANSWER/BYE <toIndex> <fromIndex> | MWI */
static void on_message(const char *message)
{
    char verb[16], from[64];
    int first = 0, second = 0, mediaType = 1, index;
    if (strcmp(message, "MWI") == 0) {
        report_message_summary();
        return;
    }
    if (strncmp(message, "INVITE ", 7) == 0) {
        sscanf(message, "%15s %63s %d %d", verb, from, &first, &mediaType);
        index = new_call(from, 1, mediaType, first);
        if (index < 0)
            return;
        send_to_peer(index, "RINGING");
        report(index, CALL_OFFERING, 0);
        return;
    }
    sscanf(message, "%15s %d %d", verb, &first, &second);
    if (!valid(first))
        return;
    if (strcmp(verb, "RINGING") == 0) {
        calls[first].peerIndex = second;
        report(first, CALL_PROCEEDING, 180);
    } else if (strcmp(verb, "ANSWER") == 0) {
        report(first, CALL_CONNECTED, 200);
    } else if (strcmp(verb, "BYE") == 0) {
        end_call(first, 200);
    }
}

void nexusApiAppSetRegCallBack(reg_callback callback) { regCallBack = callback; }
void nexusApiAppSetCallCallBack(call_callback callback) { callCallBack = callback; }
void nexusApiAppSetReferCallBack(void *callback) { (void)callback; }
void nexusApiAppSetCallMediaEventCallBack(void *callback) { (void)callback; }
void nexusApiAppSetReinviteCallBack(void *callback) { (void)callback; }
void nexusApiAppSetRtpReceiveCallBack(void *callback) { (void)callback; }
void nexusApiAppSetSubCallBack(void *callback) { (void)callback; }
/* Once the user is registered and the callback set, the NOTIFY comes on the listener's thread, as from the network. */
void nexusApiAppSetSubNotifyCallBack(sub_notify_callback callback)
{
    subNotifyCallBack = callback;
    if (registered)
        peer_send(REGISTRY, userName, "MWI");
}

int nexusApiInitProductStack(void) { return 0; }
void nexusApiSetOtherSide(unsigned int enable) { (void)enable; }
void nexusApiSetOtherSideVideo(unsigned int enable) { (void)enable; }
void nexusApiSetSRTPEnable(int mode) { (void)mode; }
int nexusApiSetTLSCerts(const char *a, const char *b, const char *c, const char *d) { (void)a; (void)b; (void)c; (void)d; return 0; }
void nexusApiSetVQMEnable(unsigned int enable) { (void)enable; }
unsigned int nexusApiGetVQMEnable(void) { return RV_NO; }
void nexusApiSetVQMHost(const char *host, int port) { (void)host; (void)port; }
void nexusApiVQMPublish(int callIndex, const char *body) { (void)callIndex; (void)body; }
void nexusApiSetTransport(int transport) { (void)transport; }
void nexusApiSetUserAgent(const char *userAgent) { (void)userAgent; }
void nexusApiSetCodecs(const int *codecs, int count) { (void)codecs; (void)count; }
void nexusApiSetVideoCodecs(const int *codecs, int count) { (void)codecs; (void)count; }
int nexusApiSendRtpPacket(int callIndex, const unsigned char *buffer, unsigned int length, unsigned int marker) { (void)callIndex; (void)buffer; (void)length; (void)marker; return 0; }
int nexusApiSubscription(const char *eventName, unsigned int subscribe, unsigned int isMADN, const char *body) { (void)eventName; (void)subscribe; (void)isMADN; (void)body; return 0; }

void nexusApiRegisterInit(const char *user, const char *privateIdentity, const char *password, const char *madn, const char *registrar)
{
    (void)privateIdentity; (void)password; (void)madn; (void)registrar;
    snprintf(userName, sizeof(userName), "%s", user);
}

static void report_registration(int state, int isUnRegister)
{
    uaRegEv ev;
    if (regCallBack == NULL)
        return;
    memset(&ev, 0, sizeof(ev));
    ev.isUnRegister = isUnRegister ? RV_YES : RV_NO;
    ev.expires = 3600;
    ev.state = state;
    ev.eReason = REG_REASON_SUCCESS;
    regCallBack(ev);
}

int nexusApiRegister(void)
{
    int subscribed = subNotifyCallBack != NULL;
    if (peer_register(REGISTRY, userName, on_message) != 0)
        return -1;
    registered = 1;
    report_registration(REG_STATE_REGISTERED, 0);
    if (subscribed)
        peer_send(REGISTRY, userName, "MWI");
    return 0;
}

int nexusApiUnRegister(void)
{
    peer_unregister(REGISTRY, userName);
    registered = 0;
    report_registration(REG_STATE_TERMINATED, 1);
    return 0;
}

int nexusApiMakeCall(const char *remoteParty, int mediaType)
{
    char number[64];
    char message[256];
    const char *start = strstr(remoteParty, "sip:");
    int index;
    start = start ? start + 4 : remoteParty;
    snprintf(number, sizeof(number), "%.*s", (int)strcspn(start, "@>"), start);
    index = new_call(number, 0, mediaType, 0);
    if (index < 0)
        return -1;
    report(index, CALL_INVITING, 0);
    snprintf(message, sizeof(message), "INVITE %s %d %d", userName, index, mediaType);
    if (peer_send(REGISTRY, number, message) != 0)
        end_call(index, 404);
    return index;
}

int nexusApiAcceptCall(int callIndex)
{
    if (!valid(callIndex))
        return -1;
    send_to_peer(callIndex, "ANSWER");
    report(callIndex, CALL_CONNECTED, 200);
    return 0;
}

int nexusApiDisconnectCall(int callIndex)
{
    if (!valid(callIndex))
        return -1;
    send_to_peer(callIndex, "BYE");
    end_call(callIndex, 200);
    return 0;
}

int nexusApiDeclineCall(int callIndex) { return nexusApiDisconnectCall(callIndex); }
int nexusApiCancelCall(int callIndex) { return nexusApiDisconnectCall(callIndex); }
int nexusApiHoldCall(int callIndex) { return valid(callIndex) ? 0 : -1; }
int nexusApiResumeCall(int callIndex) { return valid(callIndex) ? 0 : -1; }
int nexusApiTransferCall(int callIndex, const char *transferTo, unsigned int isConnection) { (void)transferTo; (void)isConnection; return valid(callIndex) ? 0 : -1; }
int nexusApiTransferCallRefer(int callIndex, int referToCallIndex) { (void)referToCallIndex; return valid(callIndex) ? 0 : -1; }

/* NexusVoipLib.dll: audio engine and call quality data. */
void nexusApiSetAudioInit(void) { }
void nexusApiSetAudioCleanup(void) { }
void nexusApiSetAudioDemoConversationDelete(void) { }
void nexusApiSetEnableSrtp(int enable) { (void)enable; }
void nexusApiVQMInitialize(void) { }
void nexusApiVQMCallEnd(unsigned int channel) { (void)channel; }
const char *nexusApiVQMCallGetVqmData(unsigned int channel) { (void)channel; return ""; }
