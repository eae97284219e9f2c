using System;

namespace Renvolix.Monitoring.Core
{
    /// <summary>
    /// Хранит ключ рабочей станции.
    /// </summary>
    public struct WorkstationKey
    {
        /// <summary>
        /// Идентификатор ключа.
        /// </summary>
        public Guid KeyId;

        /// <summary>
        /// Максимально допустимое кол-во рабочих станций.
        /// </summary>
        public uint MaxWorkstation;

        /// <summary>
        /// Дата окончания срока действия.
        /// </summary>
        public DateTime ExpirationDate;

        /// <summary>
        /// Идентификатор процессора.
        /// </summary>
        public string ProcessorId;
    }
}
