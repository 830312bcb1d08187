using Xunit;

// Every test shares one Formato.db: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
