
/*
 * Pairs a Part with an index and a quantity; Part stays null until set.
 */
namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    public class OverlapPart
    {
        public OverlapPart()
		{
		}
        public System.Int32 Index { set; get; }
        public System.Int32 Qty { set; get; }
        public Part Part { set; get; }
    }
}
