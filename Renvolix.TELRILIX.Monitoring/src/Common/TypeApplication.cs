namespace Renvolix.TELRILIX.Monitoring.Common
{
    /// <summary>
    /// Kind of the running application, compared with Program.typeApplication. The monitoring
    /// client is the default (0), which names no member; mailing is the variant that also reports balance changes.
    /// </summary>
    public enum TypeApplication
    {
        mailing = 1
    }
}
