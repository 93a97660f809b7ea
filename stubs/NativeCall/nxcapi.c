/* Stand-in for the CTI client library behind nxcapi* (nxcapi.dll). Opening the server and
 * monitoring always succeed. A call to another extension opened through this stand-in on the same
 * machine is delivered there, established when answered and cleared when either side hangs up;
 * each step is queued as the CSTA event the real library returns from nxcapiGetEvent. Every
 * function returns 1 for success. */
#include "peer.h"
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* The registry of the numbers opened through this stand-in: clients sharing it reach each other. */
#define REGISTRY (getenv("NXCAPI_STAND_IN") ? getenv("NXCAPI_STAND_IN") : "/tmp/nxcapi-stand-in")
#define MAX_CALLS 64
#define MAX_EVENTS 64
#define DN_LEN 24

enum {
    EK_Delivered = 4, EK_Established = 6, EK_Held = 7, EK_Retrieved = 8,
    EK_ConnectionCleared = 12, EK_Failed = 13
};

typedef struct {
    int deviceType;
    int APIversion;
    int APIextensions;
    char deviceDn[DN_LEN];
} ctmpOpenData;

typedef struct {
    unsigned int callID;
    char deviceID[DN_LEN];
    int devIDType;
} ctmpConnectionID;

typedef struct {
    int eventKind;
    unsigned int callRefId;
    unsigned int priOldCallRefId;
    unsigned int secOldCallRefId;
    char monitorParty[DN_LEN];
    char otherParty[DN_LEN];
    char thirdParty[DN_LEN];
    int otherPartyCause;
    int thirdPartyCause;
    int localConnState;
    char connectionList1[DN_LEN];
    char connectionList2[DN_LEN];
    char connectionList3[DN_LEN];
} ctmpEventData;

typedef struct {
    int used;
    unsigned int peerCallID;
    char peer[DN_LEN];
} call_t;

static char myDN[DN_LEN];
static call_t calls[MAX_CALLS];
static ctmpEventData events[MAX_EVENTS];
static int eventHead, eventCount;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static void queue_event(int kind, unsigned int callID, const char *otherParty)
{
    ctmpEventData *ev;
    pthread_mutex_lock(&lock);
    if (eventCount < MAX_EVENTS) {
        ev = &events[(eventHead + eventCount++) % MAX_EVENTS];
        memset(ev, 0, sizeof(*ev));
        ev->eventKind = kind;
        ev->callRefId = ev->priOldCallRefId = ev->secOldCallRefId = callID;
        snprintf(ev->monitorParty, DN_LEN, "%s", myDN);
        snprintf(ev->otherParty, DN_LEN, "%s", otherParty);
    }
    pthread_mutex_unlock(&lock);
}

static unsigned int new_call(const char *peer, unsigned int peerCallID)
{
    unsigned int id;
    pthread_mutex_lock(&lock);
    for (id = 1; id < MAX_CALLS && calls[id].used; id++)
        ;
    if (id < MAX_CALLS) {
        calls[id].used = 1;
        calls[id].peerCallID = peerCallID;
        snprintf(calls[id].peer, DN_LEN, "%s", peer);
    }
    pthread_mutex_unlock(&lock);
    return id < MAX_CALLS ? id : 0;
}

static int valid(unsigned int id)
{
    return id > 0 && id < MAX_CALLS && calls[id].used;
}

static void send_to_peer(unsigned int id, const char *verb)
{
    char message[128];
    snprintf(message, sizeof(message), "%s %u %u", verb, calls[id].peerCallID, id);
    peer_send(REGISTRY, calls[id].peer, message);
}

/* INVITE <fromDN> <fromCallID> | DELIVERED/ANSWER/BYE <toCallID> <fromCallID> */
static void on_message(const char *message)
{
    char verb[16], from[DN_LEN];
    unsigned int first = 0, second = 0, id;
    if (strncmp(message, "INVITE ", 7) == 0) {
        sscanf(message, "%15s %23s %u", verb, from, &first);
        id = new_call(from, first);
        if (id == 0)
            return;
        queue_event(EK_Delivered, id, from);
        send_to_peer(id, "DELIVERED");
        return;
    }
    sscanf(message, "%15s %u %u", verb, &first, &second);
    if (!valid(first))
        return;
    if (strcmp(verb, "DELIVERED") == 0) {
        calls[first].peerCallID = second;
        queue_event(EK_Delivered, first, calls[first].peer);
    } else if (strcmp(verb, "ANSWER") == 0) {
        queue_event(EK_Established, first, calls[first].peer);
    } else if (strcmp(verb, "BYE") == 0) {
        queue_event(EK_ConnectionCleared, first, calls[first].peer);
        calls[first].used = 0;
    }
}

int nxcapiOpenServer(unsigned int *gate, unsigned int invokeID, ctmpOpenData *openData, const char *serverName, unsigned int portNo, const char *transport, const char *args, unsigned int idleTimeout, int reserved)
{
    (void)invokeID; (void)serverName; (void)portNo; (void)transport; (void)args; (void)idleTimeout; (void)reserved;
    snprintf(myDN, DN_LEN, "%s", openData->deviceDn);
    *gate = 1;
    return peer_register(REGISTRY, myDN, on_message) == 0 ? 1 : 0;
}

int nxcapiOpenServerHA(unsigned int *gate, unsigned int invokeID, ctmpOpenData *openData, const char *serverName, const char *secondServerName, unsigned int portNo, const char *transport, const char *args, unsigned int idleTimeout, int reserved)
{
    (void)secondServerName;
    return nxcapiOpenServer(gate, invokeID, openData, serverName, portNo, transport, args, idleTimeout, reserved);
}

int nxcapiMonitorStart(unsigned int gate, unsigned int invokeID) { (void)gate; (void)invokeID; return 1; }

int nxcapiMonitorStop(unsigned int gate, unsigned int invokeID)
{
    (void)gate; (void)invokeID;
    peer_unregister(REGISTRY, myDN);
    return 1;
}

int nxcapiGetEvent(unsigned int gate, ctmpEventData *eventData, int timeout)
{
    int result = 0;
    (void)gate; (void)timeout;
    pthread_mutex_lock(&lock);
    if (eventCount > 0) {
        *eventData = events[eventHead];
        eventHead = (eventHead + 1) % MAX_EVENTS;
        eventCount--;
        result = 1;
    }
    pthread_mutex_unlock(&lock);
    return result;
}

int nxcapiMakeCall(unsigned int gate, unsigned int invokeID, const char *callingDevice, const char *calledDevice, const char *account, const char *auth, const char *userData, ctmpConnectionID *newCall, void *UEI, void *CI, void *privateData)
{
    char message[128];
    unsigned int id = new_call(calledDevice, 0);
    (void)gate; (void)invokeID; (void)callingDevice; (void)account; (void)auth; (void)userData; (void)UEI; (void)CI; (void)privateData;
    if (id == 0)
        return 0;
    newCall->callID = id;
    snprintf(newCall->deviceID, DN_LEN, "%s", myDN);
    snprintf(message, sizeof(message), "INVITE %s %u", myDN, id);
    if (peer_send(REGISTRY, calledDevice, message) != 0) {
        queue_event(EK_Failed, id, calledDevice);
        calls[id].used = 0;
    }
    return 1;
}

int nxcapiAnswerCall(unsigned int gate, unsigned int invokeID, ctmpConnectionID *call, void *privateData)
{
    (void)gate; (void)invokeID; (void)privateData;
    if (!valid(call->callID))
        return 0;
    send_to_peer(call->callID, "ANSWER");
    queue_event(EK_Established, call->callID, calls[call->callID].peer);
    return 1;
}

int nxcapiClearConnection(unsigned int gate, unsigned int invokeID, ctmpConnectionID *call, void *privateData)
{
    (void)gate; (void)invokeID; (void)privateData;
    if (!valid(call->callID))
        return 0;
    send_to_peer(call->callID, "BYE");
    queue_event(EK_ConnectionCleared, call->callID, myDN);
    calls[call->callID].used = 0;
    return 1;
}

int nxcapiHoldCall(unsigned int gate, unsigned int invokeID, ctmpConnectionID *call, int reservation, void *privateData)
{
    (void)gate; (void)invokeID; (void)reservation; (void)privateData;
    if (!valid(call->callID))
        return 0;
    queue_event(EK_Held, call->callID, myDN);
    return 1;
}

int nxcapiRetrieveCall(unsigned int gate, unsigned int invokeID, ctmpConnectionID *call, void *privateData)
{
    (void)gate; (void)invokeID; (void)privateData;
    if (!valid(call->callID))
        return 0;
    queue_event(EK_Retrieved, call->callID, myDN);
    return 1;
}

int nxcapiSingleStepTransfer(unsigned int gate, unsigned int invokeID, ctmpConnectionID *call, const char *calledDevice, int reserved, unsigned int *newCallID, const char *a, const char *b, const char *c, void *UEI, void *CI)
{
    (void)gate; (void)invokeID; (void)calledDevice; (void)reserved; (void)a; (void)b; (void)c; (void)UEI; (void)CI;
    *newCallID = call->callID;
    return valid(call->callID) ? 1 : 0;
}

int nxcapiTransferCall(unsigned int gate, unsigned int invokeID, ctmpConnectionID *held, ctmpConnectionID *active, ctmpConnectionID *newCall, void *connectionList, void *privateData)
{
    (void)gate; (void)invokeID; (void)active; (void)newCall; (void)connectionList; (void)privateData;
    return valid(held->callID) ? 1 : 0;
}

int nxcapiConsultationCall(unsigned int gate, unsigned int invokeID, ctmpConnectionID *active, const char *calledDevice, int deviceClass, const char *a, const char *b, const char *c, unsigned int *newCallID, void *UEI, void *CI, void *privateData)
{
    (void)gate; (void)invokeID; (void)calledDevice; (void)deviceClass; (void)a; (void)b; (void)c; (void)UEI; (void)CI; (void)privateData;
    *newCallID = active->callID;
    return valid(active->callID) ? 1 : 0;
}

int nxcapiReconnectCall(unsigned int gate, unsigned int invokeID, ctmpConnectionID *held, ctmpConnectionID *active, void *privateData)
{
    (void)gate; (void)invokeID; (void)active; (void)privateData;
    return valid(held->callID) ? 1 : 0;
}

int nxcapiAlternateCall(unsigned int gate, unsigned int invokeID, ctmpConnectionID *held, ctmpConnectionID *active, void *privateData)
{
    (void)gate; (void)invokeID; (void)active; (void)privateData;
    return valid(held->callID) ? 1 : 0;
}

int nxcapiSetFeatureDND(unsigned int gate, unsigned int invokeID, const char *device, int mode, void *privateData)
{
    (void)gate; (void)invokeID; (void)device; (void)mode; (void)privateData;
    return 1;
}

int nxcapiSetFeatureForward(unsigned int gate, unsigned int invokeID, const char *device, int forwardType, int mode, const char *forwardDN, void *privateData)
{
    (void)gate; (void)invokeID; (void)device; (void)forwardType; (void)mode; (void)forwardDN; (void)privateData;
    return 1;
}
