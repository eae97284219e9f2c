using System;

namespace Renvolix.Monitoring.Core.b2b
{
    /// <summary>
    /// Тип клиента.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlType(Namespace = "http://it.renvolix.ru/monitoring")]
    public enum ClientType
    {
        /// <summary>
        /// Юридическое лицо.
        /// </summary>
        None,
        /// <summary>
        /// Частное лицо.
        /// </summary>
        Private,
        /// <summary>
        /// Физическое лицо.
        /// </summary>
        Public
    }
}
