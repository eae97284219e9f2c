namespace Renvolix.TELRILIX.Monitoring.Utils
{
    /// <summary>Plays an alarm sound file (.wav).</summary>
    public class Sound
    {
        public void Play(string fileName)
        {
            try
            {
                new System.Media.SoundPlayer(fileName).Play();
            }
            catch (System.Exception)
            {
                // A missing file or no sound device leaves the alarm silent.
            }
        }
    }
}
