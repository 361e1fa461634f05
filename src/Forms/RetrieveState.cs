/*
 * Names the three phases of retrieval: idle, running, or stopping.
 */
using System.Windows.Forms;

using GTimeSync.Core;
using GTimeSync.EventLog;

using Microsoft.Win32;

namespace GTimeSync.Forms
{
    enum RetrieveState
    {
        Ready,
        Working,
        Stoping
    }
}
