namespace Renvolix.TELRILIX.Monitoring.Controls.Device
{
    /// <summary>A firmware version of a device: a document holding the firmware file.</summary>
    public class DeviceFirmwareEdit : Renvolix.TELRILIX.Monitoring.Controls.Object.ObjectDocumentEdit
    {
        public DeviceFirmwareEdit()
        {
            Title = "Версия ПО";
        }
    }
}
