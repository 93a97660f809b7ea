namespace nexusXMPP {
    /// <summary>
    /// The XMPP and file-transfer settings the server hands out at login.
    /// </summary>
    public static class NexusConfig {
        public static string Domain;
        public static int Port;
        public static int ChatPort;
        public static string IP;
        public static string ChatIP;
        public static string Server;
        public static string FileTranURL;
        public static string UserID;
        public static string UserPW;
        public static string AccountName;
    }

    /// <summary>
    /// Where image files are transferred.
    /// </summary>
    public static class FileTranModule {
        public static string FTP_IP;
        public static string FTP_PORT;
    }
}
