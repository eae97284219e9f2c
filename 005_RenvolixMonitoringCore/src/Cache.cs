using System;
using System.Net;
using System.Windows.Forms;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.Monitoring.Core
{
    /// <summary>
    /// Слой данных программы: сеанс на сервере, списки сущностей по текущему аккаунту и их обновление.
    /// </summary>
    public partial class Cache : Singleton<Cache>
    {
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(Cache));

        /// <summary>Главное окно: ListChanged списков поднимается в его потоке.</summary>
        public static Form AppInstance { get; set; }

        public Api api = new Api();

        public Cache()
        {
            api.Timeout = 300000;
        }

        public string Url
        {
            get { return api.Url; }
            set { api.Url = value; }
        }

        public bool UseGZip { get; set; }

        public IWebProxy Proxy
        {
            get { return api.Proxy; }
            set { api.Proxy = value; }
        }
    }
}
