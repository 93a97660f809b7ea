/*
 * Plays notification wave files asynchronously through the Windows multimedia PlaySound function.
 * A FlagSounds value is checked against the low byte, mapped to a wave file under the current
 * directory, and passed through the string and FileInfo overloads to PlaySound. The instance field
 * bSound means each Noti_Sound instance starts at most one sound.
 */
namespace LibNCB_Notifier.Noti
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;

    public class Noti_Sound
    {
        /// <summary>
        /// Set before the first PlaySound call and never cleared in this class. Later play calls on
        /// the same instance return true without any sound.
        /// </summary>
        private bool bSound = false;

        [DllImport("winmm.DLL", CharSet = CharSet.Auto)]
        private static extern int PlaySound(string szSound, int hMod, PlaySoundFlags flags);
        public bool play(string file)
        {
            if (string.IsNullOrEmpty(file))
            {
                // A null or empty name throws instead of returning false. Any other name goes on
                // to the FileInfo overload.
                throw new ArgumentNullException("sound file");
            }
            return this.play(new FileInfo(file));
        }

        public bool play(FlagSounds ps)
        {
            if (this.CheckBoolen(ps))
            {
                play(this.GetSoundPath(ps));
            }
            // Returns true whatever happened, even for a missing file, because the result of the
            // inner play call is discarded.
            return true;
        }

        public bool play(FileInfo file)
        {
            try
            {
                if (!file.Exists)
                {
                    // A missing file is turned into an exception and caught below, so the caller
                    // gets false rather than a throw.
                    throw new ArgumentNullException("sound file");
                }

                if (bSound == false)
                {
                    bSound = true;
                    // SND_FILENAME makes PlaySound treat the string as a file path, and SND_ASYNC
                    // makes it return at once while the sound plays.
                    PlaySound(file.FullName, 0, PlaySoundFlags.SND_FILENAME | PlaySoundFlags.SND_ASYNC);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public string GetSoundPath(FlagSounds ps)
        {
            // The path is built from the process's current directory, not from the folder of the
            // executable.
            string str = Directory.GetCurrentDirectory() + @"\M\Sound\";
            switch (ps)
            {
                case FlagSounds.PLAY_CONNECTION_SITE:
                    str = str + @"login.wav";
                    break;

                case FlagSounds.PLAY_CONNECTION_USER:
                    str = str + @"login.wav";
                    break;

                case FlagSounds.PLAY_LOGIN:
                    str = str + @"buddy_login.wav";
                    break;

                case FlagSounds.PLAY_RECV_CHATTING:
                    str = str + @"recv_chat.wav";
                    break;

                case FlagSounds.PLAY_RECV_FILE_COMPLETE:
                    str = str + @"trans_comp.wav";
                    break;

                case FlagSounds.PLAY_RECV_NOTE:
                    str = str + @"recv_mail.wav";
                    break;

                case FlagSounds.PLAY_RECV_NOTICE:
                    str = str + @"recv_memo.wav";
                    break;
            }
            // A value with no matching case returns only the folder path, which then fails the
            // file-existence check.
            return str;
        }

        /// <summary>
        /// Returns true when every set bit of ps lies within the low eight bits. Example: 0x40
        /// &amp; 0xff = 0x40, so true. All FlagSounds members pass, and so does a combined value
        /// such as 0x41, which then matches no case in GetSoundPath.
        /// </summary>
        public bool CheckBoolen(FlagSounds ps)
        {
            uint num = 0xff;
            uint num2 = (uint)ps;

            uint num3 = num & num2;
            if (num3 == num2)
            {
                return true;
            }
            return false;
        }

        public enum FlagSounds : uint
        {
            PLAY_CONNECTION_SITE = 2,
            PLAY_CONNECTION_USER = 4,
            PLAY_LOGIN = 1,
            PLAY_RECV_CHATTING = 0x40,
            PLAY_RECV_FILE_COMPLETE = 8,
            PLAY_RECV_NOTE = 0x10,
            PLAY_RECV_NOTICE = 0x20
        }

        [Flags]
        public enum PlaySoundFlags
        {
            SND_ASYNC = 1,
            SND_FILENAME = 0x20000,
            SND_LOOP = 8,
            SND_NODEFAULT = 2,
            SND_NOSTOP = 0x10,
            SND_NOWAIT = 0x2000,
            SND_RESOURCE = 0x40004,
            SND_SYNC = 0
        }
    }
}
