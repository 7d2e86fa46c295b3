/*
 * Extension methods that keep a JobDetail's Materials list in step with what the job uses.
 * GetMaterial looks a material up by its code and by default appends a new one when none matches.
 * RemoveUnusedMaterials drops every material whose Id no part or board refers to.
 */
using pelvoVan.Application.Models.AutoPanelSizers;
using pelvoVan.Application.Models.AutoPanelSizers.Data;
using System.Linq;

namespace pelvoVan.Application.Extensions
{
    public static class ExtendedDataExtensions
    {
        public static Material GetMaterial(this JobDetail jobDetail, string materialCode, bool add = true)
        {
            if (string.IsNullOrEmpty(materialCode)) return null;
            // Strips surrounding carriage returns and whitespace, so a code made only of these
            // becomes empty and returns null below.
            materialCode = materialCode.Trim('\r').Trim();
            if (string.IsNullOrEmpty(materialCode)) return null;

            // Matching ignores case, so asking for "AB" returns an existing "ab" material instead
            // of adding a second one.
            var material = jobDetail.Materials.FirstOrDefault(mat => mat.Code.Equals(materialCode, System.StringComparison.OrdinalIgnoreCase));
            // create material ?
            if (material == null && add)
            {
                material = new Material { Code = materialCode };
                jobDetail.Materials.Add(material);
            }

            return material;
        }

        public static void RemoveUnusedMaterials(this JobDetail jobDetail)
        {
            var usedMaterialIds = new System.Collections.Generic.List<string>();

            usedMaterialIds.AddRange(jobDetail.Parts.Where(p => p.MaterialId != null).Select(p => p.MaterialId));

            usedMaterialIds.AddRange(jobDetail.Boards.Where(p => p.MaterialId != null).Select(p => p.MaterialId));

            usedMaterialIds = usedMaterialIds.Distinct().ToList();
            // Loops over an array snapshot so removing from Materials does not disturb the loop.
            foreach (var material in jobDetail.Materials.ToArray())
            {
                if (usedMaterialIds.Contains(material.Id)) continue;
                jobDetail.Materials.Remove(material);
            }
        }
    }
}
