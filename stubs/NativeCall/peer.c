/* Stand-in helper for the native call libraries: see peer.h. */
#include "peer.h"
#include <arpa/inet.h>
#include <netinet/in.h>
#include <pthread.h>
#include <stdio.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/stat.h>
#include <unistd.h>

static int listen_socket = -1;
static peer_handler current_handler;

static void *receive_loop(void *argument)
{
    char buffer[1024];
    (void)argument;
    for (;;) {
        ssize_t length = recv(listen_socket, buffer, sizeof(buffer) - 1, 0);
        if (length < 0)
            break;
        buffer[length] = 0;
        current_handler(buffer);
    }
    return NULL;
}

static void peer_path(char *path, size_t size, const char *folder, const char *number)
{
    snprintf(path, size, "%s/%s", folder, number);
}

int peer_register(const char *folder, const char *number, peer_handler handler)
{
    struct sockaddr_in address;
    socklen_t length = sizeof(address);
    char path[512];
    FILE *file;
    pthread_t thread;

    if (listen_socket < 0) {
        listen_socket = socket(AF_INET, SOCK_DGRAM, 0);
        memset(&address, 0, sizeof(address));
        address.sin_family = AF_INET;
        address.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
        if (bind(listen_socket, (struct sockaddr *)&address, sizeof(address)) < 0)
            return -1;
        current_handler = handler;
        pthread_create(&thread, NULL, receive_loop, NULL);
        pthread_detach(thread);
    }
    getsockname(listen_socket, (struct sockaddr *)&address, &length);
    mkdir(folder, 0777);
    peer_path(path, sizeof(path), folder, number);
    file = fopen(path, "w");
    if (file == NULL)
        return -1;
    fprintf(file, "%d\n", ntohs(address.sin_port));
    fclose(file);
    return 0;
}

void peer_unregister(const char *folder, const char *number)
{
    char path[512];
    peer_path(path, sizeof(path), folder, number);
    unlink(path);
}

int peer_send(const char *folder, const char *number, const char *message)
{
    struct sockaddr_in address;
    char path[512];
    int port = 0;
    FILE *file;

    peer_path(path, sizeof(path), folder, number);
    file = fopen(path, "r");
    if (file == NULL)
        return -1;
    if (fscanf(file, "%d", &port) != 1)
        port = 0;
    fclose(file);
    if (port == 0 || listen_socket < 0)
        return -1;
    memset(&address, 0, sizeof(address));
    address.sin_family = AF_INET;
    address.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    address.sin_port = htons((unsigned short)port);
    return sendto(listen_socket, message, strlen(message), 0, (struct sockaddr *)&address, sizeof(address)) < 0 ? -1 : 0;
}
