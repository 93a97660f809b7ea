// Stand-in for DirectShowLib (DirectShow.NET, not served): the video input devices of this host, read from
// Linux's video4linux class in sysfs (one /sys/class/video4linux/videoN folder per camera, its name in
// "name"). DirectShow filters do not exist on this host, so a moniker binds to no filter.
using System;
using System.IO;
using System.Linq;

namespace DirectShowLib
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
    }

    public class DsDevice
    {
        private const string VIDEO4LINUX_FOLDER = "/sys/class/video4linux";

        public string Name { get; private set; }

        public string DevicePath { get; private set; }

        public DsMoniker Mon { get; private set; }

        private DsDevice(string name, string devicePath)
        {
            Name = name;
            DevicePath = devicePath;
            Mon = new DsMoniker();
        }

        public static DsDevice[] GetDevicesOfCat(Guid filterCategory)
        {
            if (filterCategory != FilterCategory.VideoInputDevice || !Directory.Exists(VIDEO4LINUX_FOLDER))
                return new DsDevice[0];

            return Directory.GetDirectories(VIDEO4LINUX_FOLDER)
                            .OrderBy(folder => folder)
                            .Select(folder => new DsDevice(ReadName(folder), Path.Combine("/dev", Path.GetFileName(folder))))
                            .ToArray();
        }

        private static string ReadName(string folder)
        {
            string nameFile = Path.Combine(folder, "name");
            return File.Exists(nameFile) ? File.ReadAllText(nameFile).Trim() : Path.GetFileName(folder);
        }
    }

    /// <summary>
    /// A device's moniker. No DirectShow filter stands behind it on this host, so binding gives null.
    /// </summary>
    public class DsMoniker
    {
        public void BindToObject(object bindContext, object monikerToLeft, ref Guid riidResult, out object result)
        {
            result = null;
        }
    }
}
