
/*
 * Plain data holder pairing a long ID with a Name, both freely settable.
 */
namespace Renvolix.TELRILIX.Monitoring.Controls.GpsLabel
{
    public class SubsciberCut
    {
         public long ID { get; set; }
        public string Name { get; set; }
    }
}
