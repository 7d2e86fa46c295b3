/*
 * Holds four basic setup values; the timeout periods are plain ints with no unit stated.
 */
namespace Fentavan.BasicSetup.Settings
{
    public class BasciSetupSettingDto
    {
        public virtual string Versions { get; set; }
        public virtual string DownloadUrl { get; set; }
        public virtual int HttpTimeoutPeriod { get; set; }
        public virtual int SqlTimeoutPeriod { get; set; }
    }
}
