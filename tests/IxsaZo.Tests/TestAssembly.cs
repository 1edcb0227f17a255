using Xunit;

// The device stand-in, ANDROID_DATA and IxsaZoApplication.Instance are process-wide: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
