using System;

namespace FSx400SAV
{
    /// <summary>
    /// Event arguments raised when a running sequence is aborted
    /// </summary>
    public class AbortSeqEventArgs : EventArgs
    {
    }
}
