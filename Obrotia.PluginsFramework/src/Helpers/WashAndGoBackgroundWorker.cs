using System.ComponentModel;

namespace Obrotia.PluginsFramework.Helpers
{
    /// <summary>
    /// The worker the Cleaner runs its processors on and hands to each of them, so that they can
    /// report progress and see a requested cancel.
    /// </summary>
    public class WashAndGoBackgroundWorker : BackgroundWorker
    {
    }
}
