using Xunit;

// The tests share process-wide state (Application.Current, MessagingCenter, the stand-in platform's
// main thread, static module settings), so they run one class at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
