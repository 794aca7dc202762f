// The program's settings are static singletons that several test classes set: run the classes one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
