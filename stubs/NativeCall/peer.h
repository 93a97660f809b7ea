/* Stand-in helper for the native call libraries (NexusSipLib.dll, nxcapi.dll): each client that
 * registers a number listens on a loopback UDP port and writes that port into a file named by the
 * number under a shared folder, so that a call to another user's number reaches that client. */
#ifndef PEER_H
#define PEER_H

typedef void (*peer_handler)(const char *message);

/* Hidden, so that each library that links this file keeps its own listener. */
#pragma GCC visibility push(hidden)

/* Starts listening for the number and hands each message received to the handler. */
int peer_register(const char *folder, const char *number, peer_handler handler);
void peer_unregister(const char *folder, const char *number);
/* Sends a message to the client registered for the number; returns -1 when none is. */
int peer_send(const char *folder, const char *number, const char *message);

#pragma GCC visibility pop

#endif
