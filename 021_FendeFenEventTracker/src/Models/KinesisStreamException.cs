/*
 * Exception used as the inner exception of put-records error statuses, carrying their message.
 */
namespace FendeFen.EventTracker.Models
{
    using System;

    public class KinesisStreamException : Exception
    {
        public KinesisStreamException(string message) : base(message) { }
        public KinesisStreamException() { }
    }
}
