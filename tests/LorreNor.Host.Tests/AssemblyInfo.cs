// Each started host's logical host listens on the GenericNet port of its configuration (9410 by default): the test classes
// that start hosts run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
