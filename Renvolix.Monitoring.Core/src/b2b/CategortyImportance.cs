using System;

namespace Renvolix.Monitoring.Core.b2b
{
    /// <summary>
    /// Важность категории
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlType(Namespace = "http://it.renvolix.ru/monitoring")]
    public enum CategortyImportance
    {
        /// <summary>
        /// Без приоритета
        /// </summary>
        None,

        /// <summary>
        /// Обычный, зелёный
        /// </summary>
        NormalGreen,

        /// <summary>
        /// Обычный, голубой
        /// </summary>
        NormalBlue,

        /// <summary>
        /// Тревожный
        /// </summary>
        Warning,

        /// <summary>
        /// Критический
        /// </summary>
        Alert,

        /// <summary>
        /// Активный крит
        /// </summary>
        ActiveAlert,

        /// <summary>
        /// Слежение
        /// </summary>
        Tracking,

        /// <summary>
        /// Уведомление
        /// </summary>
        Notice,

        /// <summary>
        /// Тревожная кнопка
        /// </summary>
        AlarmButton,

        // Names the client reads for the levels above.
        Normal = NormalGreen,
        NORMAL = NormalGreen,
        Information = NormalBlue,
        Info = NormalBlue,
        INFO = NormalBlue,
        WARNING = Warning,
        Alarm = Alert,
        ALARM = Alert,
        Critical = Alert,
        ActiveAlarm = ActiveAlert
    }
}
