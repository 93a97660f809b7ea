/*
 * Declares the cdecl P/Invoke entry points of nxcapi.dll, the CTI client library: opening a link
 * to a server, starting and stopping monitoring, polling events, and issuing call and feature
 * requests. nxcapiOpenServer or nxcapiOpenServerHA returns the gate handle that every later
 * function takes as its first argument, and invokeID travels with each request. Strings are
 * marshalled as ANSI text. Each ref structure is copied in and back out, so native writes reach
 * the caller's variable.
 */
using System;
using System.Runtime.InteropServices;

namespace SYRANIX
{
    /// <summary>
    /// Calls into the CTI client library. Every function returns 1 (nxcapiDef.ctmpSuccess) on success.
    /// </summary>
    public static class nxcapiApi
    {
        private const string NXCAPI_DLL = "nxcapi.dll";

        /// <summary>
        /// gate is written by native code on return. Check the result against 1 before using it.
        /// </summary>
        [DllImport(NXCAPI_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nxcapiOpenServer(out uint gate, uint invokeID, ref ctmpOpenData openData, string serverName, uint portNo, string transportProtocol, string args, uint idleTimeout, int reserved);

        /// <summary>
        /// Takes secondServerName in addition to serverName; the other arguments match
        /// nxcapiOpenServer in the same order.
        /// </summary>
        [DllImport(NXCAPI_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nxcapiOpenServerHA(out uint gate, uint invokeID, ref ctmpOpenData openData, string serverName, string secondServerName, uint portNo, string transportProtocol, string args, uint idleTimeout, int reserved);

        [DllImport(NXCAPI_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nxcapiMonitorStart(uint gate, uint invokeID);

        [DllImport(NXCAPI_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nxcapiMonitorStop(uint gate, uint invokeID);

        /// <summary>
        /// Fills the caller's ctmpEventData in place through ref, so one variable can be reused
        /// across polls. timeout is handed to native code unchanged.
        /// </summary>
        [DllImport(NXCAPI_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nxcapiGetEvent(uint gate, ref ctmpEventData eventData, int timeout);

        /// <summary>
        /// newCall, UEI, CI and privateData are ref structs copied both ways. C# requires each to
        /// be assigned before the call, even when only its output matters.
        /// </summary>
        [DllImport(NXCAPI_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nxcapiMakeCall(uint gate, uint invokeID, string callingDevice, string calledDevice, string accountInfo, string authInfo, string userData, ref ctmpConnectionID newCall, ref ctmpUEI UEI, ref ctmpCI CI, ref ctmpPrivateData privateData);

        [DllImport(NXCAPI_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nxcapiAnswerCall(uint gate, uint invokeID, ref ctmpConnectionID call, ref ctmpPrivateData privateData);

        [DllImport(NXCAPI_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nxcapiClearConnection(uint gate, uint invokeID, ref ctmpConnectionID call, ref ctmpPrivateData privateData);

        [DllImport(NXCAPI_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nxcapiHoldCall(uint gate, uint invokeID, ref ctmpConnectionID call, int reservation, ref ctmpPrivateData privateData);

        [DllImport(NXCAPI_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nxcapiRetrieveCall(uint gate, uint invokeID, ref ctmpConnectionID call, ref ctmpPrivateData privateData);

        /// <summary>
        /// newCallID is out, so it is always overwritten. In nxcapiConsultationCall the same value
        /// is ref and is also sent in.
        /// </summary>
        [DllImport(NXCAPI_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nxcapiSingleStepTransfer(uint gate, uint invokeID, ref ctmpConnectionID call, string calledDevice, int reserved, out uint newCallID, string accountInfo, string authInfo, string userData, ref ctmpUEI UEI, ref ctmpCI CI);

        /// <summary>
        /// connectionList is out: the managed struct is built from native memory on return, and no
        /// input value is sent.
        /// </summary>
        [DllImport(NXCAPI_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nxcapiTransferCall(uint gate, uint invokeID, ref ctmpConnectionID heldCall, ref ctmpConnectionID activeCall, ref ctmpConnectionID newCall, out ctmpConnectionList connectionList, ref ctmpPrivateData privateData);

        [DllImport(NXCAPI_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nxcapiConsultationCall(uint gate, uint invokeID, ref ctmpConnectionID activeCall, string calledDevice, int deviceClass, string accountInfo, string authInfo, string userData, ref uint newCallID, ref ctmpUEI UEI, ref ctmpCI CI, ref ctmpPrivateData privateData);

        [DllImport(NXCAPI_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nxcapiReconnectCall(uint gate, uint invokeID, ref ctmpConnectionID heldCall, ref ctmpConnectionID activeCall, ref ctmpPrivateData privateData);

        [DllImport(NXCAPI_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nxcapiAlternateCall(uint gate, uint invokeID, ref ctmpConnectionID heldCall, ref ctmpConnectionID activeCall, ref ctmpPrivateData privateData);

        [DllImport(NXCAPI_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nxcapiSetFeatureDND(uint gate, uint invokeID, string device, int mode, ref ctmpPrivateData privateData);

        [DllImport(NXCAPI_DLL, CallingConvention = CallingConvention.Cdecl)]
        public static extern int nxcapiSetFeatureForward(uint gate, uint invokeID, string device, int forwardType, int mode, string forwardDN, ref ctmpPrivateData privateData);
    }
}
