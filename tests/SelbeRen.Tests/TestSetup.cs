using Xunit;

// The emulator keeps its machine in static fields of Program, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
