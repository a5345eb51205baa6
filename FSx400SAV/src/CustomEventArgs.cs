using System;

namespace FSx400SAV
{
    /// <summary>
    /// Event arguments of the always view's notices (history read, FDT lock, user level, operating mode)
    /// </summary>
    public class CustomEventArgs : EventArgs
    {
    }
}
