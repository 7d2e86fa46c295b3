/*
 * Builds one dynamic record for a stack position by copying dimensions, color, run and sequence
 * values from a source stack object and adding the caller's position, part type and turning flag,
 * with all states starting at zero.
 */
using System;
using Volo.Abp.DependencyInjection;
using Volo.Abp.MultiTenancy;
using System.Security.Claims;
using Volo.Abp.Application.Dtos;
using System.Net.NetworkInformation;

namespace BLL
{
    public partial class ElneLioBLL : ITransientDependency
    {
        /// <summary>
        /// Members of stackData are resolved at run time, so a source object lacking any member
        /// read here fails only when this method runs.
        /// </summary>
        public dynamic LoadMaterialData(dynamic stackData, int i, int Parttype, int Turning,string MatID,int picNum)
        {
            dynamic stack = new System.Dynamic.ExpandoObject();
            stack.StackId = stackData.ID;
            // A part type of 0 takes the fixed literal instead of MatID.
            stack.Reference = Parttype == 0 ? "垫板" : MatID;
            stack.Position = i;
            stack.Length = stackData.Length;
            stack.Width = stackData.Width;
            stack.Thickness = stackData.Thickness;
            stack.Parttype = Parttype;
            stack.Turning = Turning;
            stack.OptimizationRun = stackData.OptimizationRun;
            // Example: picNum 5 gives plan 0 when Parttype is 0, and plan 5 for any other part
            // type.
            stack.OptimizationPlan = Parttype == 0 ? 0 : picNum;
            stack.TransferState = 0;
            // Both timestamps use local time as second-precision strings.
            stack.CreationDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            stack.ModificationDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            stack.Thickness = stackData.Thickness;
            stack.Colortype = stackData.Colortype;
            stack.Status = 0;
            stack.Status2 = 0;
            stack.Status3 = 0;
            stack.Status3 = 0;
            stack.StackSequence = stackData.StackSequence;
            stack.MaterialSeq = stackData.MaterialSeq;
            stack.MatCode = stackData.MatCode;
            return stack;
        }
    }
}
