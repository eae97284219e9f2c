/*
 * Eight transport value kinds; within this namespace the name hides System.ValueType.
 */
namespace Renvolix.TELRILIX.Monitoring.Controls.Transport
{
    public enum ValueType
    {
        Speed,
        PowerVolt,
        AipVolt,
        MsgNum,
        IsValid,
        Distance,
        GsmRssi,
        Sensors
    };
}
