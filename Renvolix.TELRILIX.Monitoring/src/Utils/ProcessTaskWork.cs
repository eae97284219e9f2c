/*
 * Parameterless work callback whose result comes back as a plain object.
 */
namespace Renvolix.TELRILIX.Monitoring.Utils
{
    public delegate object ProcessTaskWork();
}
