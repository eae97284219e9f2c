using System;

namespace Renvolix.Monitoring.Core.b2b
{
    /// <summary>
    /// Тип команды
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlType(Namespace = "http://it.renvolix.ru/monitoring")]
    public enum ActionType
    {
        /// <summary>
        /// Добавить
        /// </summary>
        Create,

        /// <summary>
        /// Редактировать
        /// </summary>
        Edit,

        /// <summary>
        /// Удалить
        /// </summary>
        Delete,

        // Names the client reads for the actions above.
        Creation = Create,
        Destroy = Delete
    }
}
