/*
 * Tells sensor work conditions from voltage ones; Sensor is the default value.
 */
namespace Renvolix.Monitoring.Reports.TransportWork
{
	public enum WorkConditionType
	{
		Sensor,
		Voltage
	}
}
