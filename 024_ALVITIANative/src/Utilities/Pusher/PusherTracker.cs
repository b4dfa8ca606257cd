using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Native.Utilities
{
    /// <summary>
    /// Keeps the health figures of one pusher client: the channels it holds, the messages each
    /// channel delivered (and those no one used), the exceptions its handlers caught and the delay
    /// between a message's publication and its arrival. Report sends them to the analytics tracker
    /// as one event and starts a new period.
    /// </summary>
    public class PusherTracker
    {
        public const string ReportEventName = "PusherClientHealth";

        private readonly IXamarinTracker _tracker;
        private readonly IServerTimeProvider _serverTimeProvider;
        private readonly object _lock = new object();
        private readonly HashSet<string> _subscriptions = new HashSet<string>();
        private readonly Dictionary<string, int> _messagesByChannel = new Dictionary<string, int>();
        private readonly Dictionary<string, List<double>> _deltasByChannel = new Dictionary<string, List<double>>();
        private DateTime _periodStart;

        public PusherTracker(IXamarinTracker tracker, string clientName, IServerTimeProvider serverTimeProvider)
        {
            _tracker = tracker;
            ClientName = clientName;
            _serverTimeProvider = serverTimeProvider;
            _periodStart = Now;
        }

        public string ClientName { get; }

        public int SubscriptionsAdded { get; private set; }

        public int SubscriptionsRemoved { get; private set; }

        public int CaughtExceptions { get; private set; }

        public int UnusedMessages { get; private set; }

        /// <summary>When the last message arrived, by the server's clock where one is known.</summary>
        public DateTime? LastMessageAt { get; private set; }

        public IReadOnlyCollection<string> ActiveSubscriptions
        {
            get { lock (_lock) { return _subscriptions.ToList(); } }
        }

        public int MessagesReceived
        {
            get { lock (_lock) { return _messagesByChannel.Values.Sum(); } }
        }

        /// <summary>Server time when one has been received, else the device's.</summary>
        private DateTime Now => _serverTimeProvider?.UTCServerTime ?? DateTime.UtcNow;

        public void AddNewSubscription(string channel)
        {
            lock (_lock)
            {
                if (_subscriptions.Add(channel))
                {
                    SubscriptionsAdded++;
                }
            }
        }

        public void RemoveExistingSubscription(string channel)
        {
            lock (_lock)
            {
                if (_subscriptions.Remove(channel))
                {
                    SubscriptionsRemoved++;
                }
            }
        }

        public void AddNewMessage(string data, string channel)
        {
            lock (_lock)
            {
                var key = channel ?? "";
                _messagesByChannel.TryGetValue(key, out var count);
                _messagesByChannel[key] = count + 1;
                LastMessageAt = Now;
            }
        }

        public int MessagesOn(string channel)
        {
            lock (_lock)
            {
                return _messagesByChannel.TryGetValue(channel ?? "", out var count) ? count : 0;
            }
        }

        /// <summary>A message that arrived but that no handler could use.</summary>
        public void AddNewUnusedMessage(string data)
        {
            lock (_lock)
            {
                UnusedMessages++;
            }
        }

        public void AddNewCaughtException()
        {
            lock (_lock)
            {
                CaughtExceptions++;
            }
        }

        /// <summary>The time from a message's publication to its arrival, in milliseconds.</summary>
        public void AddNewSendReceiveDelta(double delta, string channel)
        {
            lock (_lock)
            {
                var key = channel ?? "";
                if (!_deltasByChannel.TryGetValue(key, out var deltas))
                {
                    _deltasByChannel[key] = deltas = new List<double>();
                }

                deltas.Add(delta);
            }
        }

        public double? AverageSendReceiveDelta(string channel = null)
        {
            lock (_lock)
            {
                var deltas = channel == null
                    ? _deltasByChannel.Values.SelectMany(list => list).ToList()
                    : _deltasByChannel.TryGetValue(channel, out var list) ? list : new List<double>();
                return deltas.Count == 0 ? (double?)null : deltas.Average();
            }
        }

        /// <summary>
        /// Sends the period's figures to the tracker and starts a new period; the subscriptions
        /// held carry over.
        /// </summary>
        public IDictionary<string, object> Report()
        {
            Dictionary<string, object> properties;
            lock (_lock)
            {
                var now = Now;
                properties = new Dictionary<string, object>
                {
                    { "Client", ClientName },
                    { "PeriodSeconds", (now - _periodStart).TotalSeconds },
                    { "ActiveSubscriptions", _subscriptions.Count },
                    { "SubscriptionsAdded", SubscriptionsAdded },
                    { "SubscriptionsRemoved", SubscriptionsRemoved },
                    { "MessagesReceived", _messagesByChannel.Values.Sum() },
                    { "UnusedMessages", UnusedMessages },
                    { "CaughtExceptions", CaughtExceptions },
                };
                var all = _deltasByChannel.Values.SelectMany(list => list).ToList();
                if (all.Count > 0)
                {
                    properties["AverageSendReceiveDeltaMs"] = all.Average();
                    properties["MaxSendReceiveDeltaMs"] = all.Max();
                }

                _messagesByChannel.Clear();
                _deltasByChannel.Clear();
                SubscriptionsAdded = SubscriptionsRemoved = UnusedMessages = CaughtExceptions = 0;
                _periodStart = now;
            }

            _tracker?.TrackEvent(ReportEventName, properties);
            return properties;
        }
    }
}
