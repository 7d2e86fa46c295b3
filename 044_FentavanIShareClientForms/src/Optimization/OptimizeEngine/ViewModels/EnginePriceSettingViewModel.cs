/*
 * Holds one price entry for a board size. Length, width and price are nullable decimals, so an
 * incomplete row stays empty rather than 0, and Id is hidden from generated fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    public class EnginePriceSettingViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        public decimal? Length { get; set; }
        public decimal? Width { get; set; }
        public decimal? PriceSetting { get; set; }
    }
}
