using System;

namespace Renvolix.Monitoring.Core.b2b
{
    /// <summary>
    /// Тип учетной записи
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlType(Namespace = "http://it.renvolix.ru/monitoring")]
    public enum AccountType
    {
        /// <summary>
        /// Учетная запись от автомата
        /// </summary>
        Telrilix,

        /// <summary>
        /// Учетная запись мониторинга
        /// </summary>
        Monitoring,

        /// <summary>
        /// Учетная запись такси
        /// </summary>
        Taxi
    }
}
