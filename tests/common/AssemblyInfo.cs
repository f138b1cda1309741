// The tests share one server address, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
