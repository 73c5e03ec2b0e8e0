using Xunit;

// The tests drive windows and share the current data provider and the local settings file:
// run them one collection at a time (Mono's Windows Forms does not bear windows on two threads).
[assembly: CollectionBehavior(DisableTestParallelization = true)]
