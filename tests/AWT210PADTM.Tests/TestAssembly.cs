using Xunit;

// Mono's Windows Forms (X11) is not safe when two threads create controls at once: the test classes that show
// controls crash it natively when they run side by side, so the classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
