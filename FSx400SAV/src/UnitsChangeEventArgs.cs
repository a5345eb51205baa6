using System;

namespace FSx400SAV
{
    /// <summary>
    /// Event arguments raised when values are updated after a unit change
    /// </summary>
    public class UnitsChangeEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor with the name of the affected object
        /// </summary>
        /// <param name="affectedObjectName">Name of the affected object</param>
        public UnitsChangeEventArgs(string affectedObjectName)
        {
            // The name may be null; the parameterless constructor leaves it null.
            AffectedObjectName = affectedObjectName;
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public UnitsChangeEventArgs()
        {
        }

        /// <summary>
        /// Name of the object affected by the unit change
        /// </summary>
        public string AffectedObjectName { get; set; }
    }
}
