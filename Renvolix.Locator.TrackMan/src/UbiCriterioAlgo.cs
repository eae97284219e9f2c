/*
 * Plain settings record for one criterion on a terminal: IDs, weight, an amount, a raw parameter
 * string, name and comment.
 */
namespace Renvolix.Locator.TrackMan
{
    public class UbiCriterioAlgo
    {
        public UbiCriterioAlgo()
        {
        }
        public int CriterionID { get; set; }
        public int TerminalID { get; set; }
        public double Weight { get; set; }
        public int SpecificAmount { get; set; }
        public string Params { get; set; }
        public string Name { get; set; }
        public string Comment { get; set; }
    }
}
