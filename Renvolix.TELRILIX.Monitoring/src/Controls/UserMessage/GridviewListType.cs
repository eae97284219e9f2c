/*
 * Chooses whether a grid view lists users or messages.
 */
namespace Renvolix.TELRILIX.Monitoring.Controls.UserMessage
{
    public enum GridviewListType
    {
        user,
        message
    }
}
