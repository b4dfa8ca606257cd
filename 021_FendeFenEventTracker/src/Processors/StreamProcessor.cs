/*
 * Queues events and sends them in size-bounded batches through an event client from a long-running
 * background loop. AddRecord has the client wrap the parameters as an event and enqueues it; a
 * full queue or FlushRecords sets a ManualResetEvent that ends the loop's wait early, otherwise a
 * pass runs after MaxWaitTimeInQueueInMs. Each pass drains the queue into batches and hands each
 * to the client, and entries returned by PutRecords go back on the queue with a raised retry
 * count. The internal constructor starts the loop itself, the public one does not; only the public
 * one forwards client errors.
 */
namespace FendeFen.EventTracker.Processors
{
    using FendeFen.EventTracker.Clients;
    using FendeFen.EventTracker.Models;
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    internal class StreamProcessor<TEvent> : IStreamProcessor where TEvent : GenericEvent
    {
        private readonly IEventClient<TEvent> _client;
        private readonly StreamProcessorConfiguration _configuration;
        private readonly ConcurrentQueue<TEvent> _streamEventQueue;
        private readonly CancellationToken _cancellationToken;
        private readonly ManualResetEvent _resetEvent;

        public event EventHandler<EventTrackerErrorStatus> ErrorRaised;

        public StreamProcessor(Models.Environment environment, string appId, IEventClient<TEvent> client)
        {
            this._streamEventQueue = new ConcurrentQueue<TEvent>();
            var cancellationTokenSource = new CancellationTokenSource();
            this._cancellationToken = cancellationTokenSource.Token;
            this._resetEvent = new ManualResetEvent(false);

            var streamProcessorConfigurationProvider = new StreamProcessorConfigurationProvider();
            _configuration = streamProcessorConfigurationProvider.GetStreamProcessorConfiguration(environment, appId);
            _client = client;
            _client.ErrorRaised += LogStreamProcessorError;
        }

        internal StreamProcessor(Models.Environment environment, string appId, IStreamProcessorConfigurationProvider streamProcessorConfigurationProvider, IEventClient<TEvent> client)
        {
            _configuration = streamProcessorConfigurationProvider.GetStreamProcessorConfiguration(environment, appId);
            _client = client;
            this._streamEventQueue = new ConcurrentQueue<TEvent>();
            var cancellationTokenSource = new CancellationTokenSource();
            this._cancellationToken = cancellationTokenSource.Token;
            this._resetEvent = new ManualResetEvent(false);

            StartProcessing();
        }

        public void AddRecord(Dictionary<string, object> eventParameters)
        {
            _streamEventQueue.Enqueue(_client.GetRecord(eventParameters));
            // With MaxEventsInQueue 25, the 25th queued event wakes the loop instead of it waiting
            // up to 15 seconds.
            if (_streamEventQueue.Count >= _configuration.MaxEventsInQueue) _resetEvent.Set();
        }

        public void FlushRecords()
        {
            // Signals only when something is queued, so flushing an empty processor does not wake
            // the loop.
            if (_streamEventQueue.Any())
            {
                _resetEvent.Set();
            }
        }

        public StreamProcessorConfiguration GetStreamProcessorConfiguration() => _configuration;

        public void StartProcessing()
        {
            Task.Factory.StartNew(t =>
            {
                while (!_cancellationToken.IsCancellationRequested)
                {
                    try
                    {
                        ProcessStream();
                    }
                    catch (Exception e)
                    {
                        // An exception from a pass is reported as ETSDK-001 and the loop keeps
                        // running.
                        ErrorRaised?.Invoke(this, EventTrackerErrorStatus.InternalServerErrorStatus(e));
                    }
                    finally
                    {
                        // Clears any earlier signal, then sleeps until AddRecord or FlushRecords
                        // sets it or the configured wait passes.
                        _resetEvent.Reset();
                        _resetEvent.WaitOne(TimeSpan.FromMilliseconds(_configuration.MaxWaitTimeInQueueInMs));
                    }
                }
            }, _cancellationToken, TaskCreationOptions.LongRunning);
        }

        private void ProcessStream()
        {
            if (_streamEventQueue.Any())
            {
                var batch = new List<TEvent>();
                var currentBatchSize = 0L;
                while (_streamEventQueue.Any())
                {
                    if (_streamEventQueue.TryDequeue(out var requestEntry))
                    {

                        // Events past the retry limit are skipped without any error being raised.
                        if (requestEntry.RetryCount > _configuration.AwsKinesisClientRetryCount) continue;
                        // An event larger than the whole batch limit could never fit in a batch,
                        // so it is reported and dropped instead of being sent.
                        if (requestEntry.TotalSize > _configuration.BatchMaxSizeInBytes)
                        {
                            ErrorRaised?.Invoke(this,
                                EventTrackerErrorStatus.TrackEventExceedsSizeErrorStatus(_configuration.BatchMaxSizeInBytes,
                                    requestEntry.TotalSize));
                            continue;
                        }
                        // Strict less-than: with limit 262144 and 262000 bytes already batched, a
                        // 200-byte event gives 262200, which is not below the limit, so the batch
                        // is sent and that event starts the next one.
                        if (currentBatchSize + requestEntry.TotalSize < _configuration.BatchMaxSizeInBytes)
                        {
                            batch.Add(requestEntry);
                            currentBatchSize += requestEntry.TotalSize;
                        }
                        else
                        {
                            // Sending does not wait for the result, so several batches from one
                            // pass can be in flight at once.
                            SendEvents(batch);
                            batch = new List<TEvent>() { requestEntry };
                            currentBatchSize = requestEntry.TotalSize;
                        }
                    }
                }
                // Sends the last partial batch left when the queue empties.
                if (batch.Any()) SendEvents(batch);
            }
        }

        private void SendEvents(List<TEvent> events)
        {
            // The task's result is taken as the entries that failed; the continuation raises their
            // RetryCount and puts them back on the queue for a later pass.
            _client.PutRecords(events).ContinueWith(task =>
            {
                foreach (var entry in task.Result)
                {
                    entry.RetryCount++;
                    _streamEventQueue.Enqueue(entry);
                }
            }, _cancellationToken);
        }

        /// <summary>
        /// Passes client errors on to this processor's subscribers, keeping the client as sender.
        /// </summary>
        private void LogStreamProcessorError(object sender, EventTrackerErrorStatus errorStatus)
        {
            ErrorRaised?.Invoke(sender, errorStatus);
        }
    }
}
