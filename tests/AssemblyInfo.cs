// The device's screen is one for the whole test run, as on a phone.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
