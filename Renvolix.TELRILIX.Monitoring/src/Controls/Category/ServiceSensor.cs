using System;

namespace Renvolix.TELRILIX.Monitoring.Controls.Category
{
    /// <summary>A sensor row of CategoryEdit's service-sensor list; Number is its bit in Category.ServiceSensors.</summary>
    public class ServiceSensor
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public bool On { get; set; }
        public int Number { get; set; }
    }
}
