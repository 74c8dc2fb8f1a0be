using Xunit;

// The engine stand-in and the Lua states are process-wide: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
