-- Stand-in XMPP server for UCE: a private prosody instance started by ./start.
-- ./start copies this file into the run folder and fills in @RUN@, @HOST@ and @PORT@.
daemonize = false
run_as_root = true
certificates = "@RUN@"
pidfile = "@RUN@/prosody.pid"
data_path = "@RUN@/data"
log = { info = "@RUN@/prosody.log" }
admins = { }
modules_enabled = { "roster", "saslauth", "tls", "disco", "ping", "presence", "message", "iq", "groups" }
modules_disabled = { "s2s", "offline", "c2s_legacy", "admin_socket" }
c2s_ports = { @PORT@ }
c2s_interfaces = { "@HOST@" }
s2s_ports = { }
c2s_require_encryption = true
allow_unencrypted_plain_auth = false
authentication = "internal_plain"
storage = "internal"
groups_file = "@RUN@/groups.txt"
ssl = { key = "@RUN@/host.key", certificate = "@RUN@/host.crt" }
VirtualHost "@HOST@"
