using System;

namespace FSx400SAV
{
    /// <summary>
    /// Event arguments raised after the frame's culture has changed
    /// </summary>
    public class CultureArgsEventArgs : EventArgs
    {
    }
}
