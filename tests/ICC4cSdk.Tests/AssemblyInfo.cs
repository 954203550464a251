using Xunit;

// The tests share the development-mode switch and the board stand-in's port: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
