/*
 * Verification outcome: a success flag plus the missing material-thickness pairs; the list is null
 * unless assigned.
 */
using System.Collections.Generic;

namespace Fentavan.Optimization.ImportFiles
{
    public class OptimizationVerificationResultDto
    {

        public bool Success { get; set; }
        public List<MissingMaterialDto> MissingMaterial { get; set; }
    }
}
