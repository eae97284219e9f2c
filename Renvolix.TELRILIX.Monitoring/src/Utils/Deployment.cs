using System;

namespace Renvolix.TELRILIX.Monitoring.Utils
{
    /// <summary>
    /// ClickOnce (System.Deployment) is Windows-only: under Mono its types can't be loaded. The
    /// start runs the calls that need it through Guard, so a missing ClickOnce counts as a copy that
    /// was not network-deployed.
    /// </summary>
    static class Deployment
    {
        public static void Guard(Action action)
        {
            try { action(); }
            catch (TypeLoadException) { }
            catch (System.IO.FileNotFoundException) { }
        }
    }
}
