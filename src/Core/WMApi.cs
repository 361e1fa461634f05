/*
 * Declares native calls through P/Invoke: reading and setting the device clock through
 * coredll.dll, and checking Internet connectivity through wininet.dll.
 */
using System;
using System.Runtime.InteropServices;

namespace GTimeSync.Core
{
    public static class WMApi
    {
        [DllImport("coredll.dll")]
        public static extern uint SetLocalTime(ref SYSTEMTIME lpSystemTime);

        [DllImport("coredll.dll")]
        public static extern uint GetLocalTime(ref SYSTEMTIME lpSystemTime);

        /// <summary>
        /// Unlike SetLocalTime, this expects the time in UTC; as with the other clock calls, a
        /// nonzero result means success.
        /// </summary>
        [DllImport("coredll.dll")]
        public static extern uint SetSystemTime(ref SYSTEMTIME lpSystemTime);

        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern Boolean InternetGetConnectedState(ref InternetConnectionState lpdwFlags, int dwReserved);

        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern Boolean InternetCheckConnection(string lpszUrl,int dwFlags,int dwReserved);
    }
}
