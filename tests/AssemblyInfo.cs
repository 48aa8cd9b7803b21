using Xunit;

// The tests share one database and Windows Forms state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
