namespace Renvolix.TELRILIX.Monitoring
{
    /// <summary>
    /// How the program is run, compared with Program.typeApplication; a stand-alone program (0,
    /// the default) shows its own icon on dialogs.
    /// </summary>
    public enum AppType
    {
        StandAlone = 0
    }

    /// <summary>Screen DPI choices of Settings.SelectDPI.</summary>
    public enum SelectedDPI
    {
        dpi192 = 192
    }

    /// <summary>Read and edit rights on one entity type, as a role (enumeration) grants them.</summary>
    public class RW
    {
        public Renvolix.Monitoring.Core.b2b.EntityType type { get; set; }
        public bool CanRead { get; set; }
        public bool CanEdit { get; set; }
    }
}
