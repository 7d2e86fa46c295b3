/*
 * Data record for one block: decimal Width and Height, rotation and exchange flags, material,
 * barcode and part identifiers, indexes and two enum classifications; nothing is derived here.
 */
using Fentavan.FileCuttingProcess.Enums;

namespace Fentavan.FileCuttingProcess.Model
{
    public class BolckSize
    {
        public System.Decimal Width { set; get; }
        public System.Decimal Height { set; get; }
        /// <summary>
        /// rotation is a double while Width and Height are decimal, so mixing them in arithmetic
        /// needs an explicit cast.
        /// </summary>
        public System.Double rotation { set; get; }
        public System.Boolean isExChangeWH { set; get; }
        public System.Boolean isRenamant { set; get; }
        public System.String matName { set; get; }
        public System.String barCode { set; get; }
        public System.String partName { get; set; }
        public System.String PartId { get; set; }     //PartA,PartB or correspond common PartId
        public System.String OriStrCmd { set; get; }
        public System.String[] PartArr { set; get; }
        public System.Int32 ImageIndex { get; set; }                                        //切割pattern图片编号
        public System.Int32 InternalPartIndex { get; set; }                             //内部part编号
        public RenmantType RenmantType { get; set; }
        public PartType PartType { set; get; }
        public BolckSize()
		{
		}
    }
}
