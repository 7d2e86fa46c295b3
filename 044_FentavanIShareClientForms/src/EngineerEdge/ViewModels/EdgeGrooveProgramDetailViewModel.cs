/*
 * Holds one detail row of a groove program: three pairs of distance and surface, a height for the
 * third groove, a flag and a grooving program number. EngineerEdgeGrooveProgramId ties the row to
 * its parent program. The StringLength limits of 2 and 20 apply only where DataAnnotations
 * validation runs.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels
{
    public class EdgeGrooveProgramDetailViewModel 
    {
        public Guid Id { get; set; }
            /// <summary>
            /// 走刀距离1
            /// </summary>
            public float GrooveDistance1 { get; set; }
            /// <summary>
            /// 封边面1
            /// </summary>
            [StringLength(2)]
            public string GrooveSurface1 { get; set; }
            /// <summary>
            /// 走刀距离2
            /// </summary>
            public float GrooveDistance2 { get; set; }
            /// <summary>
            /// 封边面2
            /// </summary>
            [StringLength(2)]
            public string GrooveSurface2 { get; set; }
            /// <summary>
            /// 走刀距离3
            /// </summary>
            public float GrooveDistance3 { get; set; }
            /// <summary>
            /// 封边面3
            /// </summary>
            [StringLength(2)]
            public string GrooveSurface3 { get; set; }
            /// <summary>
            /// Only the third groove carries a height. The property is virtual, so a subclass may
            /// override it.
            /// </summary>
            public virtual float GrooveHeight3 { get; set; }
            /// <summary>
            /// 是否为Y方向进刀
            /// </summary>
            public bool FlipGrooving { get; set; }
            /// <summary>
            /// 加工程序号
            /// </summary>
            [StringLength(20)]
            public string GroovingProgram { get; set; }

            public Guid EngineerEdgeGrooveProgramId { get; set; }
    }
}
