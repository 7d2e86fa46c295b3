/*
 * Imports a saw file for one stacking mode. It first clears saved stack and TranH rows under both
 * mode labels, then runs a first stacking pass and decides whether incoming-layer priority
 * applies. If it does, it builds a top-storage plan, a working sequence and load-material rows,
 * saves them, and re-saves the TranH record.
 */
using Model;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace BLL
{
    public partial class ElneLioBLL : ITransientDependency
    {
        public async Task<FongResult> ImportSawFile(string DirectoryPath, string fileName, int MaxHeight, string mode)
        {
            FongResult result = new FongResult();
            result.Success = true;
            result.Data = new ExpandoObject();

            // Both labels are cleared before any import, so old rows from either mode cannot
            // survive even though only one mode is saved below.
            await _elneLioAppService.DeleteStackData(fileName, "来料层数优先");
            await _elneLioAppService.DeleteStackData(fileName, "最高可堆垛层数优先");
            await _elneLioAppService.DeleteTranH(fileName, "来料层数优先");
            await _elneLioAppService.DeleteTranH(fileName, "最高可堆垛层数优先");

            string filepath = System.IO.Path.Combine(DirectoryPath, fileName);
            FongResult Result = ImportSawFileFentavan(filepath, MaxHeight, true);
            bool isFentavan = false;
            switch (mode)
            {
                case "来料层数优先":
                    isFentavan = true;
                    break;
                case "最高层数优先":
                    isFentavan = false;
                    break;
                // Any unrecognised mode falls back to incoming-layer priority.
                default:
                    isFentavan = true;//"来料层数优先";
                    break;
            }

            // A stack with Thickness 25 and Colortype 0 forces this branch, whatever mode was
            // passed.
            if((Result.Data.StackDatas as List<dynamic>).Where(x => x.Thickness == 25 && x.Colortype == 0).Count() >0)
            {
                isFentavan = true;
            }

            if (isFentavan)
            {
                FongResult topResult = ImportSawFileTopStorage(filepath, MaxHeight, Result, "以来料层数(40层)优先堆垛");
                result.Data.topStorageResult1 = topResult.Data;
                UpdateStackDatas(topResult.Data.StackDatas, true);
                // StackDatas is updated in place, then replaced by the sequenced list, and the
                // load-material rows below are built from that sequenced list.
                topResult.Data.StackDatas = BuildWorkingSeq(topResult.Data.StackDatas);
                List<dynamic> loadMaterialDatas = BuildLoadMaterialDatas(filepath, topResult.Data.ptn2Dict, topResult.Data.StackDatas);
                topResult.Data.LoadMaterialDatas = loadMaterialDatas;
                List<ExpandoObject> loadMaterialList = ConvertDynamicListToExpandoList(topResult.Data.LoadMaterialDatas);
                List<ExpandoObject> stackDatas = ConvertDynamicListToExpandoList(topResult.Data.StackDatas);
                await _elneLioAppService.SaveLoadMaterialDatas(loadMaterialList, "来料层数优先");
                await _elneLioAppService.SaveStackDatas(stackDatas, "来料层数优先");
                // .Result blocks this thread until the TranH lookup finishes.
                ExpandoObject tranH = _elneLioAppService.GetTranH(fileName, "来料层数优先").Result;
                if (tranH != null)
                {
                    List<ExpandoObject> tranHs = new List<ExpandoObject>();
                    tranHs.Add(tranH);
                    await _elneLioAppService.SaveTranH(tranHs);
                }
            }
            // Success is set true and never changed here. When the branch is skipped, nothing is
            // saved and Data stays empty.
            return result;

        }
    }
}
