
/*
 * Holds one board's name, two sizes, thickness and grain; the empty constructor leaves the texts
 * null and the numbers zero.
 */
namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    public class Board
    {
        public System.String BoardName { get; set; }
        public System.Single BoardWeight { get; set; }
        public System.Single BoardHeight { get; set; }                                                  //非切割长度 
        public System.Single BoardThiness { get; set; }
        public System.String Grain { get; set; }
        public Board()
		{
		}
    }
}
