// Stand-in for DirectShowLib (DirectShow.NET, not served): the filter, pin and property-page types 011's
// camera option names. No object on this host implements them (DsMoniker binds to no filter).
using System;
using System.Runtime.InteropServices;

namespace DirectShowLib
{
    public interface IFilterGraph
    {
    }

    public interface IPin
    {
    }

    public interface IBaseFilter
    {
        int QueryFilterInfo(out FilterInfo filterInfo);
    }

    public interface ISpecifyPropertyPages
    {
        int GetPages(out DsCAUUID pPages);
    }

    public interface IAMVfwCompressDialogs
    {
        int ShowDialog(VfwCompressDialogs dialog, IntPtr hwnd);
    }

    public struct FilterInfo
    {
        public string achName;
        public IFilterGraph pGraph;
    }

    public struct DsCAUUID
    {
        public int cElems;
        public IntPtr pElems;
    }

    public enum VfwCompressDialogs
    {
        Config = 0x01,
        About = 0x02,
        QueryConfig = 0x04,
        QueryAbout = 0x08,
    }

    public enum PinDirection
    {
        Input,
        Output,
    }

    public static class DsFindPin
    {
        /// <summary>
        /// The filter's pins are not reachable on this host, so no pin is found.
        /// </summary>
        public static IPin ByDirection(IBaseFilter filter, PinDirection direction, int index)
        {
            return null;
        }
    }

    public static class DsError
    {
        public static void ThrowExceptionForHR(int hr)
        {
            if (hr < 0)
                Marshal.ThrowExceptionForHR(hr);
        }
    }
}
