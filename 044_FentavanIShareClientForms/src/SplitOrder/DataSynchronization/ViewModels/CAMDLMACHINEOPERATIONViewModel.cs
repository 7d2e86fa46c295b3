/*
 * Row shape for machine operations: machine, sequence number, machining type, immersion, start and
 * end point, conversion, condition id, description, UI flags, stop type and a GUID.
 */
namespace Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.ViewModels
{
    public class CAMDLMACHINEOPERATIONViewModel
    {
        public string MACHINE { get; set; }
        public int SEQUENCENUM { get; set; }
        public string MACHININGTYPE { get; set; }
        public string IMMERSION { get; set; }
        public string STARTENDPOINT { get; set; }
        public string CONVERSION { get; set; }
        public int CONDITIONID { get; set; }
        public string DESCRIPTION { get; set; }
        public int UIFLAGS { get; set; }
        public System.Guid GUIDOP { get; set; }
        public string STOPTYPE { get; set; }
    }
}
