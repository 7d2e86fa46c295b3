/*
 * Plain data holder with six settable properties (Name, Width, Hight, UID, MatName, Thiness);
 * nothing is defaulted or checked.
 */
namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    public class Remnant
    {
        public string Name { get; set; }

        public decimal Width { get; set; }

        public decimal Hight { get; set; }

        public string UID { get; set; }

        public string MatName { get; set; }

        public decimal Thiness { get; set; }
    }
}
