using System;

namespace Obrotia.Plugins.SystemRestore
{
    /// <summary>
    /// One System Restore point as the grid shows it; ordered by sequence number, so the list
    /// sorted and reversed shows the newest first.
    /// </summary>
    public class RestorePoint : IComparable
    {
        public RestorePoint(string description, DateTime creationTime, long sequenceNumber)
        {
            Description = description;
            CreationTime = creationTime;
            SequenceNumber = sequenceNumber;
        }

        public string Description { get; private set; }
        public DateTime CreationTime { get; private set; }
        public long SequenceNumber { get; private set; }

        public int CompareTo(object obj)
        {
            return SequenceNumber.CompareTo(((RestorePoint)obj).SequenceNumber);
        }
    }
}
