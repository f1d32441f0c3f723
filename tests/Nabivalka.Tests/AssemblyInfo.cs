// WinForms under Mono is not thread-safe: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
