namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels
{
    /// <summary>
    /// Holds the field-name text for a material's UPI, material code and fifty reserved part
    /// fields. Every property is a plain string with no default, so an unset slot stays null. The
    /// slots are independent, and nothing here requires them to be filled in order or to be unique.
    /// </summary>
    public class FillOptimizationDataSheetSettingField
    {

        /// <summary>
        ///板材UPI
        /// </summary>
        public string Upi { get; set; }
        /// <summary>
        ///板材代码
        /// </summary>
        public string MaterialCode { get; set; }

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
        public string Info44Field { get; set; }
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
}
