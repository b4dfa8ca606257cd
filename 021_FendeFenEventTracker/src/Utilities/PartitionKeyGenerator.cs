/*
 * Makes a new random partition key: a fixed prefix plus a fresh GUID.
 */
namespace FendeFen.EventTracker.Utilities
{
    using System;

    internal static class PartitionKeyGenerator
    {
        public static string GetPartitionKey() => $"partitionKey-{Guid.NewGuid()}";
    }
}
