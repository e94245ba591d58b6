using Xunit;

// The tests share process-wide settings (AppDomain data), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
