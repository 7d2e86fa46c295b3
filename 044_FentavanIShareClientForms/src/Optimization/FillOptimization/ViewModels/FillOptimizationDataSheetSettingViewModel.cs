using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Enum;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels
{
    /// <summary>
    /// Maps one named data table to the text of up to fifty reserved part fields. This is the
    /// string counterpart of the CURD model below, which has the same fifty slots.
    /// </summary>
    public class FillOptimizationDataSheetSettingViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }
        /// <summary>
        /// Required makes data-annotation validation reject a row whose table name is null or
        /// empty. Nothing else on this type is validated.
        /// </summary>
        [Required]
        public String DataTableName { get; set; }

        /// <summary>
        ///部件预留字段1
        /// </summary>
        public string Info01Field { get; set; }
        /// <summary>
        ///部件预留字段2
        /// </summary>
        public string Info02Field { get; set; }
        /// <summary>
        ///部件预留字段3
        /// </summary>
        public string Info03Field { get; set; }
        /// <summary>
        ///部件预留字段4
        /// </summary>
        public string Info04Field { get; set; }
        /// <summary>
        ///部件预留字段5
        /// </summary>
        public string Info05Field { get; set; }
        /// <summary>
        ///部件预留字段6
        /// </summary>
        public string Info06Field { get; set; }
        /// <summary>
        ///部件预留字段7
        /// </summary>
        public string Info07Field { get; set; }
        /// <summary>
        ///部件预留字段8
        /// </summary>
        public string Info08Field { get; set; }
        /// <summary>
        ///部件预留字段9
        /// </summary>
        public string Info09Field { get; set; }
        /// <summary>
        ///部件预留字段10
        /// </summary>
        public string Info10Field { get; set; }
        /// <summary>
        ///部件预留字段11
        /// </summary>
        public string Info11Field { get; set; }
        /// <summary>
        ///部件预留字段12
        /// </summary>
        public string Info12Field { get; set; }
        /// <summary>
        ///部件预留字段13
        /// </summary>
        public string Info13Field { get; set; }
        /// <summary>
        ///部件预留字段14
        /// </summary>
        public string Info14Field { get; set; }
        /// <summary>
        ///部件预留字段15
        /// </summary>
        public string Info15Field { get; set; }
        /// <summary>
        ///部件预留字段16
        /// </summary>
        public string Info16Field { get; set; }
        /// <summary>
        ///部件预留字段17
        /// </summary>
        public string Info17Field { get; set; }
        /// <summary>
        ///部件预留字段18
        /// </summary>
        public string Info18Field { get; set; }
        /// <summary>
        ///部件预留字段19
        /// </summary>
        public string Info19Field { get; set; }
        /// <summary>
        ///部件预留字段20
        /// </summary>
        public string Info20Field { get; set; }
        /// <summary>
        ///部件预留字段21
        /// </summary>
        public string Info21Field { get; set; }
        /// <summary>
        ///部件预留字段22
        /// </summary>
        public string Info22Field { get; set; }
        /// <summary>
        ///部件预留字段23
        /// </summary>
        public string Info23Field { get; set; }
        /// <summary>
        ///部件预留字段24
        /// </summary>
        public string Info24Field { get; set; }
        /// <summary>
        ///部件预留字段25
        /// </summary>
        public string Info25Field { get; set; }
        /// <summary>
        ///部件预留字段26
        /// </summary>
        public string Info26Field { get; set; }
        /// <summary>
        ///部件预留字段27
        /// </summary>
        public string Info27Field { get; set; }
        /// <summary>
        ///部件预留字段28
        /// </summary>
        public string Info28Field { get; set; }
        /// <summary>
        ///部件预留字段29
        /// </summary>
        public string Info29Field { get; set; }
        /// <summary>
        ///部件预留字段30
        /// </summary>
        public string Info30Field { get; set; }
        /// <summary>
        ///部件预留字段31
        /// </summary>
        public string Info31Field { get; set; }
        /// <summary>
        ///部件预留字段32
        /// </summary>
        public string Info32Field { get; set; }
        /// <summary>
        ///部件预留字段33
        /// </summary>
        public string Info33Field { get; set; }
        /// <summary>
        ///部件预留字段34
        /// </summary>
        public string Info34Field { get; set; }
        /// <summary>
        ///部件预留字段35
        /// </summary>
        public string Info35Field { get; set; }
        /// <summary>
        ///部件预留字段36
        /// </summary>
        public string Info36Field { get; set; }
        /// <summary>
        ///部件预留字段37
        /// </summary>
        public string Info37Field { get; set; }
        /// <summary>
        ///部件预留字段38
        /// </summary>
        public string Info38Field { get; set; }
        /// <summary>
        ///部件预留字段39
        /// </summary>
        public string Info39Field { get; set; }
        /// <summary>
        ///部件预留字段40
        /// </summary>
        public string Info40Field { get; set; }
        /// <summary>
        ///部件预留字段41
        /// </summary>
        public string Info41Field { get; set; }
        /// <summary>
        ///部件预留字段42
        /// </summary>
        public string Info42Field { get; set; }
        /// <summary>
        ///部件预留字段43
        /// </summary>
        public string Info43Field { get; set; }
        /// <summary>
        ///部件预留字段44
        /// </summary>
        public string Info44Field { get; set;}
        /// <summary>
        ///部件预留字段45
        /// </summary>
        public string Info45Field { get; set; }
        /// <summary>
        ///部件预留字段46
        /// </summary>
        public string Info46Field { get; set; }
        /// <summary>
        ///部件预留字段47
        /// </summary>
        public string Info47Field { get; set; }
        /// <summary>
        ///部件预留字段48
        /// </summary>
        public string Info48Field { get; set; }
        /// <summary>
        ///部件预留字段49
        /// </summary>
        public string Info49Field { get; set; }

        /// <summary>
        ///部件预留字段50
        /// </summary>
        public string Info50Field { get; set; }

    }
    /// <summary>
    /// Integer counterpart of the settings view model, with the table chosen from TableNameType
    /// rather than typed as text. Each InfoNNField is a non-nullable int, so an untouched slot
    /// reads as 0, not null. Any code that maps 0 to "unused" has to agree on that rule with the
    /// string model.
    /// </summary>
    public class FillOptimizationDataSheetSettingCURDViewModel
    {
        /// <summary>
        /// Kept out of generated editor fields, the same as on the string model.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }
        /// <summary>
        /// Because an enum always holds a value, Required cannot fail here. An unselected table
        /// falls back to the enum's zero member.
        /// </summary>
        [Required]
        public TableNameType DataTableName { get; set; }

        /// <summary>
        ///部件预留字段1
        /// </summary>
        public int Info01Field { get; set; }
        /// <summary>
        ///部件预留字段2
        /// </summary>
        public int Info02Field { get; set; }
        /// <summary>
        ///部件预留字段3
        /// </summary>
        public int Info03Field { get; set; }
        /// <summary>
        ///部件预留字段4
        /// </summary>
        public int Info04Field { get; set; }
        /// <summary>
        ///部件预留字段5
        /// </summary>
        public int Info05Field { get; set; }
        /// <summary>
        ///部件预留字段6
        /// </summary>
        public int Info06Field { get; set; }
        /// <summary>
        ///部件预留字段7
        /// </summary>
        public int Info07Field { get; set; }
        /// <summary>
        ///部件预留字段8
        /// </summary>
        public int Info08Field { get; set; }
        /// <summary>
        ///部件预留字段9
        /// </summary>
        public int Info09Field { get; set; }
        /// <summary>
        ///部件预留字段10
        /// </summary>
        public int Info10Field { get; set; }
        /// <summary>
        ///部件预留字段11
        /// </summary>
        public int Info11Field { get; set; }
        /// <summary>
        ///部件预留字段12
        /// </summary>
        public int Info12Field { get; set; }
        /// <summary>
        ///部件预留字段13
        /// </summary>
        public int Info13Field { get; set; }
        /// <summary>
        ///部件预留字段14
        /// </summary>
        public int Info14Field { get; set; }
        /// <summary>
        ///部件预留字段15
        /// </summary>
        public int Info15Field { get; set; }
        /// <summary>
        ///部件预留字段16
        /// </summary>
        public int Info16Field { get; set; }
        /// <summary>
        ///部件预留字段17
        /// </summary>
        public int Info17Field { get; set; }
        /// <summary>
        ///部件预留字段18
        /// </summary>
        public int Info18Field { get; set; }
        /// <summary>
        ///部件预留字段19
        /// </summary>
        public int Info19Field { get; set; }
        /// <summary>
        ///部件预留字段20
        /// </summary>
        public int Info20Field { get; set; }
        /// <summary>
        ///部件预留字段21
        /// </summary>
        public int Info21Field { get; set; }
        /// <summary>
        ///部件预留字段22
        /// </summary>
        public int Info22Field { get; set; }
        /// <summary>
        ///部件预留字段23
        /// </summary>
        public int Info23Field { get; set; }
        /// <summary>
        ///部件预留字段24
        /// </summary>
        public int Info24Field { get; set; }
        /// <summary>
        ///部件预留字段25
        /// </summary>
        public int Info25Field { get; set; }
        /// <summary>
        ///部件预留字段26
        /// </summary>
        public int Info26Field { get; set; }
        /// <summary>
        ///部件预留字段27
        /// </summary>
        public int Info27Field { get; set; }
        /// <summary>
        ///部件预留字段28
        /// </summary>
        public int Info28Field { get; set; }
        /// <summary>
        ///部件预留字段29
        /// </summary>
        public int Info29Field { get; set; }
        /// <summary>
        ///部件预留字段30
        /// </summary>
        public int Info30Field { get; set; }
        /// <summary>
        ///部件预留字段31
        /// </summary>
        public int Info31Field { get; set; }
        /// <summary>
        ///部件预留字段32
        /// </summary>
        public int Info32Field { get; set; }
        /// <summary>
        ///部件预留字段33
        /// </summary>
        public int Info33Field { get; set; }
        /// <summary>
        ///部件预留字段34
        /// </summary>
        public int Info34Field { get; set; }
        /// <summary>
        ///部件预留字段35
        /// </summary>
        public int Info35Field { get; set; }
        /// <summary>
        ///部件预留字段36
        /// </summary>
        public int Info36Field { get; set; }
        /// <summary>
        ///部件预留字段37
        /// </summary>
        public int Info37Field { get; set; }
        /// <summary>
        ///部件预留字段38
        /// </summary>
        public int Info38Field { get; set; }
        /// <summary>
        ///部件预留字段39
        /// </summary>
        public int Info39Field { get; set; }
        /// <summary>
        ///部件预留字段40
        /// </summary>
        public int Info40Field { get; set; }
        /// <summary>
        ///部件预留字段41
        /// </summary>
        public int Info41Field { get; set; }
        /// <summary>
        ///部件预留字段42
        /// </summary>
        public int Info42Field { get; set; }
        /// <summary>
        ///部件预留字段43
        /// </summary>
        public int Info43Field { get; set; }
        /// <summary>
        ///部件预留字段44
        /// </summary>
        public int Info44Field { get; set; }
        /// <summary>
        ///部件预留字段45
        /// </summary>
        public int Info45Field { get; set; }
        /// <summary>
        ///部件预留字段46
        /// </summary>
        public int Info46Field { get; set; }
        /// <summary>
        ///部件预留字段47
        /// </summary>
        public int Info47Field { get; set; }
        /// <summary>
        ///部件预留字段48
        /// </summary>
        public int Info48Field { get; set; }
        /// <summary>
        ///部件预留字段49
        /// </summary>
        public int Info49Field { get; set; }

        /// <summary>
        ///部件预留字段50
        /// </summary>
        public int Info50Field { get; set; }
    }
}
