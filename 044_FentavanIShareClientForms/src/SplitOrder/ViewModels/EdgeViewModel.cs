/*
 * Carries one profile row tied to an order and an assembly, with no logic: text ids, codes and
 * colours, and float sizes, prices and angles. Most fields keep raw uppercase or Prf-prefixed
 * names as they stand.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ViewModels {
    public class EdgeViewModel {

        /// <summary>
        /// 组件Id
        /// </summary>
        public string AssemblyId { get; set; }
        //订单id
        public string OrderId { get; set; }


        public string Prfid { get; set; }
        public string Prfname { get; set; }


        /// <summary>
        /// Prfno is an int, while Prfid and Prfname beside it are strings.
        /// </summary>
        public int Prfno { get; set; }

        public string ProfilPrfcol { get; set; }

        public string ProfilComment { get; set; }

        /// <summary>
        /// Sizes are single-precision floats, so values keep only about seven significant digits.
        /// </summary>
        public float Prflen { get; set; }
        public float Prfhgt { get; set; }
        public float Prfthk { get; set; }
        public float Height { get; set; }
        public float Contlen { get; set; }
        public float Prfhgtfin { get; set; }
        public float Prfthkfin { get; set; }
        public string Prfws { get; set; }

        /// <summary>
        /// Prices are floats too, and they start at 0 when unset.
        /// </summary>
        public float EdgePrice { get; set; }
        public float MatPrice { get; set; }

        public string Prfcol1 { get; set; }
        public string Prfcol2 { get; set; }

        public string ProfilOrderid { get; set; }

        public string PTYPE { get; set; }

        /// <summary>
        /// Start and end angles are plain floats with no range check.
        /// </summary>
        public float StartAngle { get; set; }
        public float EndAngle { get; set; }


        /// <summary>
        /// 下料：横竖开，PRFBESTELLUNG=P、S、R表示下料
        /// </summary>
        public string PRFBESTELLUNG { get; set; }


        /// <summary>
        /// 封边类型 baz,ba,db,ez
        /// </summary>
        public string ProfilVpartMat { get; set; }

        /// <summary>
        /// <b>打印、封边标签上显示的小版的nest号</b>
        /// </summary>
        public string SCPLUSSTAER { get; set; }

        public string PRFPRODUCER { get; set; }

        /// <summary>
        /// 部品Y偏移
        /// </summary>
        public string PRFB { get; set; }
    }
}
