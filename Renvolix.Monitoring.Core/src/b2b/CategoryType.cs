using System;

namespace Renvolix.Monitoring.Core.b2b
{
    /// <summary>
    /// Тип категории графа
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlType(Namespace = "http://it.renvolix.ru/monitoring")]
    public enum CategoryType
    {
        /// <summary>
        /// ТС
        /// </summary>
        Transport,

        /// <summary>
        /// Объект
        /// </summary>
        Object,

        /// <summary>
        /// Устройства
        /// </summary>
        GpsLabel
    }
}
