// Stand-in for ArtisanCode.Log4NetMessageEncryptor (log message encryption for log4net, not served): the
// "Log4NetMessageEncryption" section of the app config, which Program.LogConfigure reads through
// ConfigurationManager.GetSection. The section holds no settings of its own here.
using System.Configuration;

namespace ArtisanCode.Log4NetMessageEncryptor
{
    public class Log4NetMessageEncryptorConfiguration : ConfigurationSection
    {
    }
}
