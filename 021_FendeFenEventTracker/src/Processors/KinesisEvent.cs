/*
 * Event for a Kinesis stream: each instance gets a fresh random partition key, and TotalSize adds
 * the key's UTF-8 length to the JSON length, e.g. the 49-byte key plus a 200-byte body gives 249.
 */
namespace FendeFen.EventTracker.Processors
{
    using System.Collections.Generic;
    using System.Text;
    using Utilities;

    public class KinesisEvent : GenericEvent
    {
        public string PartitionKey { get; }

        public long PartitionKeySizeInBytes { get; }

        public KinesisEvent(Dictionary<string, object> eventParameters) : base(eventParameters)
        {
            PartitionKey = PartitionKeyGenerator.GetPartitionKey();
            PartitionKeySizeInBytes = Encoding.UTF8.GetByteCount(PartitionKey);
        }

        public override long TotalSize => GetTotalSize();

        protected override long GetTotalSize() => PartitionKeySizeInBytes + EventParameterSizeInBytes;
    }
}
