using System;
using System.Collections.Generic;
using Renvolix.Monitoring.Core.b2b;

namespace Renvolix.Monitoring.Core
{
    /// <summary>
    /// Използва се за изпращане на командни сигнали на различни модули.
    /// Съществуващи имена и параметри:
    /// BeginWait
    /// EndWait
    /// BeginEdit
    /// EndEdit
    /// SelectedChanged - Parameter:DataItem=Entity
    /// Activate
    /// Diactivate
    /// </summary>
    public class CommandEventArgs: EventArgs
    {
        /// <summary>
        /// Each of these is one shared instance, so setting Cancel, DataItem or Arguments on it
        /// carries over to every later use.
        /// </summary>
        public readonly static CommandEventArgs BeginWait= new CommandEventArgs("BeginWait");
        public readonly static CommandEventArgs EndWait = new CommandEventArgs("EndWait");
        public readonly static CommandEventArgs BeginEdit = new CommandEventArgs("BeginEdit");
        public readonly static CommandEventArgs EndEdit = new CommandEventArgs("EndEdit");
        public readonly static CommandEventArgs Activate = new CommandEventArgs("Activate");
        public readonly static CommandEventArgs Diactivate = new CommandEventArgs("Diactivate");
        /// <summary>
        /// Builds a fresh instance per call, so DataItem belongs to this event only; a null
        /// dataItem is passed through unchecked.
        /// </summary>
        public static CommandEventArgs SelectedChanged(Entity dataItem)
        {
            CommandEventArgs e = new CommandEventArgs("SelectedChanged");
            e.DataItem = dataItem;
            return e;
        }
        public static CommandEventArgs DataBind(Entity dataItem)
        {
            CommandEventArgs e = new CommandEventArgs("DataBind");
            e.DataItem = dataItem;
            return e;
        }
        /// <summary>
        /// Име на командата
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Параметри на командата
        /// </summary>
        public Dictionary<string,object> Arguments {get;set;}
        public Entity DataItem;
        /// <summary>
        /// Дали да се спре изпращането на командата по веригата.
        /// </summary>
        public bool Cancel { get; set; }
        public CommandEventArgs(string name)
        {
            Name = name;
            // Arguments is never null after construction, so handlers can add entries without
            // checking.
            Arguments = new Dictionary<string, object>();
        }
    }
}
