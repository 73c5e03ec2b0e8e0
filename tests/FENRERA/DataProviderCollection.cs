using Xunit;

namespace PeldaRix.Tests.FENRERA
{
    /// <summary>
    /// Tests that set the process-wide DataProvider.CurrentDataProvider run one at a time.
    /// </summary>
    [CollectionDefinition("CurrentDataProvider", DisableParallelization = true)]
    public class DataProviderCollection
    {
    }
}
