/*
 * Extends BindingList for entities so that list-change notifications reach bound controls on the
 * UI thread, and adds a lookup by Id.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.Monitoring.Core
{
    public class CoreBindingList<T>:BindingList<T>
        where T:Entity
    {
        public object Sync= new object();

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            // When a background thread changes the list, the notification is sent synchronously
            // through the application control's Invoke; with no control set, it is raised on the
            // current thread.
            if(Cache.AppInstance != null && Cache.AppInstance.InvokeRequired)
            {
                MethodInvoker m = delegate { base.OnListChanged(e); };
                Cache.AppInstance.Invoke(m);
            }
            else
                base.OnListChanged(e);
        }
        public void ResetItem(T item)
        {
            ResetItem(IndexOf(item));
        }
        public T GetByKey(Guid id)
        {
            T r= null;
            // Any exception during the scan restarts it from the beginning, so the loop ends only
            // when a full pass completes; the result is null when no item has the Id.
            while (true)
            {
                try
                {
                    r = null;
                    for (int i = 0; i < Count; i++)
                    {
                        T x = this[i];
                        if (x != null && x.Id == id)
                        {
                            r = x;
                            break;
                        }
                    }
                    break;
                }
                catch(Exception)
                {
                    continue;
                }
            }
            return r;
        }
    }
}
