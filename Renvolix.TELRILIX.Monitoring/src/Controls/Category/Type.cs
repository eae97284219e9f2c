/*
 * Three category kinds with explicit values 0, 1 and 3; 2 has no name.
 */
namespace Renvolix.Monitoring.Core
{
    public enum Type
    {
        oneSpin = 0,

        twoDateTime = 1,

        twoSpin = 3,
    }
}
