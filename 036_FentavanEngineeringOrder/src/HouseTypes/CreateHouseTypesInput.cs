/*
 * Defines the input shapes for creating house types. One class wraps a list of HouseTypeDto items.
 * The other is a flat create DTO of strings with StringLength limits, which DataAnnotations
 * validation checks. That validation only flags strings longer than their limit, and a null string
 * passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using GUtility = Fentavan.Utility;

namespace Fentavan.EngineeringOrder.HouseTypes
{
    public class CreateHouseTypesInput
    {
        /// <summary>
        /// The list is not initialized, so it stays null until a caller assigns it; code that walks
        /// it has to allow for null.
        /// </summary>
        public List<HouseTypeDto> houseTypeDtos { get; set; }
    }
    public class HouseTypeCreateDto
    {
        [StringLength(100)]
        public string BuildingNo { get; set; }
        [StringLength(100)]
        public string FloorNo { get; set; }
        [StringLength(100)]
        public string HouseholdType { get; set; }
        /// <summary>
        /// All thirteen Info fields share the 500-character limit. They are declared in string sort
        /// order: Info1, then Info10 to Info13, then Info2 to Info9.
        /// </summary>
        [StringLength(500)]
        public string Info1 { get; set; }
        [StringLength(500)]
        public string Info10 { get; set; }
        [StringLength(500)]
        public string Info11 { get; set; }
        [StringLength(500)]
        public string Info12 { get; set; }
        [StringLength(500)]
        public string Info13 { get; set; }
        [StringLength(500)]
        public string Info2 { get; set; }
        [StringLength(500)]
        public string Info3 { get; set; }
        [StringLength(500)]
        public string Info4 { get; set; }
        [StringLength(500)]
        public string Info5 { get; set; }
        [StringLength(500)]
        public string Info6 { get; set; }
        [StringLength(500)]
        public string Info7 { get; set; }
        [StringLength(500)]
        public string Info8 { get; set; }
        [StringLength(500)]
        public string Info9 { get; set; }
        /// <summary>
        /// OrderId and SerialNo are nullable and carry no attribute, so leaving them unset raises
        /// nothing at this level.
        /// </summary>
        public Guid? OrderId { get; set; }
        /// <summary>
        /// OrderName has the tightest limit here, 30 characters; a 31-character name fails
        /// validation.
        /// </summary>
        [StringLength(30)]
        public string OrderName { get; set; }
        [StringLength(300)]
        public string PropertyName { get; set; }
        [StringLength(100)]
        public string RoomOrFunctionalArea { get; set; }
        public int? SerialNo { get; set; }
        [StringLength(100)]
        public string UnitNo { get; set; }
    }
}
