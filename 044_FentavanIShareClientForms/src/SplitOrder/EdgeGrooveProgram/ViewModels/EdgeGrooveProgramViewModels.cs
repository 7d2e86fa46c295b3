/*
 * Plain data classes for edge groove programs and their detail rows, with no logic of their own.
 * Each Create model has the same fields as its counterpart without Id, and the detail view model
 * also carries an EdgeGrooveProgramId Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.iShare.Client.Forms.SplitOrder.EdgeGrooveProgram.ViewModels
{
    public class EdgeGrooveProgramDetailCreateViewModel
    {
        public float GrooveDistance1 { get; set; }

        /// <summary>
        /// StringLength(2) limits the value only when data-annotation validation is run; the setter
        /// itself accepts any length.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string GrooveSurface1 { get; set; }

        public float GrooveDistance2 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string GrooveSurface2 { get; set; }

        public float GrooveDistance3 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string GrooveSurface3 { get; set; }
        public virtual float GrooveHeight3 { get; set; }

        public bool FlipGrooving { get; set; }

        /// <summary>
        /// GroovingProgram allows up to 20 characters under validation, the longest limit in the
        /// detail models.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string GroovingProgram { get; set; }
    }

    public class EdgeGrooveProgramDetailViewModel
    {
        public Guid Id { get; set; }
        public float GrooveDistance1 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string GrooveSurface1 { get; set; }

        public float GrooveDistance2 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string GrooveSurface2 { get; set; }

        public float GrooveDistance3 { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string GrooveSurface3 { get; set; }
        public virtual float GrooveHeight3 { get; set; }

        public bool FlipGrooving { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string GroovingProgram { get; set; }
        public Guid EdgeGrooveProgramId { get; set; }


    }

    public class EdgeGrooveProgramCreateViewModel
    {

        public float GrooveWI { get; set; }


        public float GrooveDE { get; set; }

        /// <summary>
        /// Caps GrooveName at 10 characters for validation; EdgeGrooveProgramViewModel's GrooveName
        /// carries no such limit.
        /// </summary>
        [StringLength(10)]
        public string GrooveName { get; set; }


    }

    public class EdgeGrooveProgramViewModel
    {
        public Guid Id { get; set; }
        public float GrooveWI { get; set; }
        public float GrooveDE { get; set; }
        public string GrooveName { get; set; }
    }

    

  
}
