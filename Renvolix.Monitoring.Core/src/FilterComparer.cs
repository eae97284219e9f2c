/*
 * A predicate that decides whether an item passes the given filter parameters.
 */
namespace Renvolix.Monitoring.Core
{
    public delegate bool FilterComparer<T>(T item, FilterParams param);
}
