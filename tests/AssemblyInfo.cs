// The tests drive WinForms windows and one SQLite file: run them one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
