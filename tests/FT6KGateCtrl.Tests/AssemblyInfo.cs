using Xunit;

// The forms share one X display and the stand-in database file: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
