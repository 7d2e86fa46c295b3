/*
 * Builds one part record from a dynamic offcut row and a plan number, then appends it to the job's
 * shared fillCPartAndStripStandPartCreateDtos collection; the method only fills and queues the DTO
 * and awaits nothing.
 */
using Fentavan.Optimization.FillCPartAndStripStandParts;
using Quartz;
using System;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Threading;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Jobs
{
    public partial class FillOptimizationQueuesJob : IJob
    {
        public void SaveRecordAsync(dynamic offcutViewModel,string runs)
        {
            var createDto = new FillCPartAndStripStandPartCreateDto();
            createDto.PlanNo = runs;
            createDto.MaterialCode = offcutViewModel.WorkMaterial;
            createDto.MaterialName = offcutViewModel.WorkDescription;
            createDto.Length = Convert.ToSingle(offcutViewModel.WorkLength);
            createDto.Width = Convert.ToSingle(offcutViewModel.WorkWidth);
            createDto.Qty = Convert.ToInt32(offcutViewModel.WorkQty);
            // IsCBorads is matched as a string: "1" gives BasePart, "2" gives CPart, and any other
            // value, including null, falls through to StripStand.
            if (offcutViewModel.IsCBorads == "1")
            {
                createDto.PartType = PartType.BasePart;
            }
            else if (offcutViewModel.IsCBorads == "2")
            {
                createDto.PartType = PartType.CPart;
            }
            else
            {
                createDto.PartType = PartType.StripStand;
            }
            createDto.UPI = offcutViewModel.UPI;
            createDto.OrderId = offcutViewModel.WorkOrderId;
            // removePattern is zero-padded to five digits with a trailing J, so 42 becomes
            // "00042J", while 123456 keeps all six digits as "123456J".
            createDto.Pictures = Convert.ToInt32(offcutViewModel.removePattern).ToString("00000") + "J";
            createDto.Thk = Convert.ToSingle(offcutViewModel.WorkThk);
            // Calls only append, so rows are neither merged nor checked for duplicates.
            fillCPartAndStripStandPartCreateDtos.Add(createDto);

        }
    }
}
