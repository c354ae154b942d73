/*
 * Puts the UI test classes in one collection and runs tests one at a time.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenneLio.Tests
{
    [CollectionDefinition("UI")]
    public class UiCollection { }
}
