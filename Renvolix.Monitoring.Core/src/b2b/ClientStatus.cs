using System;

namespace Renvolix.Monitoring.Core.b2b
{
    /// <summary>
    /// Статус клиента.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlType(Namespace = "http://it.renvolix.ru/monitoring")]
    public enum ClientStatus
    {
        /// <summary>
        /// Без статуса.
        /// </summary>
        None,
        /// <summary>
        /// Нормальный, хороший.
        /// </summary>
        Good,
        /// <summary>
        /// Негативный.
        /// </summary>
        Negative
    }
}
