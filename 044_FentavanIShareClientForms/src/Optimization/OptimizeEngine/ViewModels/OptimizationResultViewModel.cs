/*
 * Bundles the output of one optimization run for creation: a single result create DTO plus lists
 * of picture, materials and big-board create DTOs. The lists have no initializers, so they are
 * null rather than empty until assigned. Callers must check before iterating or adding to them.
 */
using Fentavan.Optimization.EngineOptimizationResults;
using Fentavan.Optimization.EngineOptimizationMaterialsResults;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Fentavan.Optimization.EngineOptimizationPictureResults;
using Fentavan.Optimization.EngineOptimizationBigBoardResults;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    public class OptimizationResultViewModel
    {
        public EngineOptimizationResultCreateDto engineOptimizationResultCreateDto { get; set; }

        public List<EngineOptimizationPictureResultCreateDto> engineOptimizationPictureResultCreateDtos { get; set; }

        /// <summary>
        /// A List despite the singular name. Like the other lists, it starts null.
        /// </summary>
        public List<EngineOptimizationMaterialsResultCreateDto> engineOptimizationMaterialsResultCreateDto { get; set; }
        public List<EngineOptimizationBigBoardResultCreateDto> engineOptimizationBigBoardResultCreateDtos { get; set; }
    }
}
