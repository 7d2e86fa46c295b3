/*
 * Query input for listing data-sheet settings. The base PagedAndSortedResultRequestDto supplies
 * SkipCount, MaxResultCount and Sorting, and this type adds FilterText plus one string criterion
 * per setting field: DataTableName and Info01Field to Info50Field. No property carries a
 * validation attribute, so values of any length, and null, pass at this layer.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.FillOptimizationDataSheetSettings
{
    public class GetFillOptimizationDataSheetSettingsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// FilterText is separate from the per-field criteria, so a request can set both at once.
        /// </summary>
        public string FilterText { get; set; }

        /// <summary>
        /// Every criterion is a string, unlike the part query, which also has numeric ranges,
        /// because the setting update DTO holds only strings.
        /// </summary>
        public string DataTableName { get; set; }
        /// <summary>
        /// There is one criterion for each of the fifty Info field names, in the same order as in
        /// the update DTO.
        /// </summary>
        public string Info01Field { get; set; }
        public string Info02Field { get; set; }
        public string Info03Field { get; set; }
        public string Info04Field { get; set; }
        public string Info05Field { get; set; }
        public string Info06Field { get; set; }
        public string Info07Field { get; set; }
        public string Info08Field { get; set; }
        public string Info09Field { get; set; }
        public string Info10Field { get; set; }
        public string Info11Field { get; set; }
        public string Info12Field { get; set; }
        public string Info13Field { get; set; }
        public string Info14Field { get; set; }
        public string Info15Field { get; set; }
        public string Info16Field { get; set; }
        public string Info17Field { get; set; }
        public string Info18Field { get; set; }
        public string Info19Field { get; set; }
        public string Info20Field { get; set; }
        public string Info21Field { get; set; }
        public string Info22Field { get; set; }
        public string Info23Field { get; set; }
        public string Info24Field { get; set; }
        public string Info25Field { get; set; }
        public string Info26Field { get; set; }
        public string Info27Field { get; set; }
        public string Info28Field { get; set; }
        public string Info29Field { get; set; }
        public string Info30Field { get; set; }
        public string Info31Field { get; set; }
        public string Info32Field { get; set; }
        public string Info33Field { get; set; }
        public string Info34Field { get; set; }
        public string Info35Field { get; set; }
        public string Info36Field { get; set; }
        public string Info37Field { get; set; }
        public string Info38Field { get; set; }
        public string Info39Field { get; set; }
        public string Info40Field { get; set; }
        public string Info41Field { get; set; }
        public string Info42Field { get; set; }
        public string Info43Field { get; set; }
        public string Info44Field { get; set; }
        public string Info45Field { get; set; }
        public string Info46Field { get; set; }
        public string Info47Field { get; set; }
        public string Info48Field { get; set; }
        public string Info49Field { get; set; }
        public string Info50Field { get; set; }
    }
}
