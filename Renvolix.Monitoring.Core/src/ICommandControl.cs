/*
 * A contract for controls that both raise Command events and take commands through SetCommand.
 */
using System;

namespace Renvolix.Monitoring.Core
{
    public interface ICommandControl
    {
        event EventHandler<CommandEventArgs> Command;
        void SetCommand(CommandEventArgs args);
    }
}
