using System;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace ElneLio
{
    public partial class VirtualStorageBuildForm : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Rebuilds result.Data for one run, splitting stack and incoming-material rows by
        /// StackParam. The match is exact, so a row with any other value lands in neither group.
        /// </summary>
        /// <summary>
        /// Loads the results of one run (a saw file's name, as its import stores them) into result.Data, which
        /// Reload then shows.
        /// </summary>
        private async Task ResultReload(dynamic OptimizationRun)
        {
            await SearchAsync(OptimizationRun);
        }

        public async Task SearchAsync(dynamic OptimizationRun)
        {
            datas = await _elneLioAppService.GetStackDatas(OptimizationRun);
            colors = elneLioBll.GetMaterialColor(OptimizationRun);
            loadMaterialDatas = elneLioBll.GetLoadMaterialDatas(OptimizationRun);

            // A fresh object replaces the previous run's output rather than merging into it.
            result.Data = new ExpandoObject();
            result.Data.topStorageResult1 = new ExpandoObject();
            result.Data.topStorageResult2 = new ExpandoObject();
            result.Data.topStorageResult1.LoadMaterialDatas = new ExpandoObject();
            result.Data.topStorageResult2.LoadMaterialDatas = new ExpandoObject();
            result.Data.topStorageResult1.colors = new ExpandoObject();
            result.Data.topStorageResult2.colors = new ExpandoObject();
            topStorageResult1Datas = datas.Where(x => ((dynamic)x).StackParam == "来料层数优先").ToList();

            result.Data.topStorageResult1.StackDatas = topStorageResult1Datas;
            result.Data.topStorageResult2.StackDatas = datas.Where(x => ((dynamic)x).StackParam == "最高可堆垛层数优先").ToList();
            result.Data.topStorageResult1.colors = colors;
            result.Data.topStorageResult2.colors = colors;
            // Incoming-material rows use the same two literals as the stack rows, keeping each
            // group aligned.
            result.Data.topStorageResult1.LoadMaterialDatas = loadMaterialDatas.Where(x => ((dynamic)x).StackParam == "来料层数优先").ToList();
            result.Data.topStorageResult2.LoadMaterialDatas = loadMaterialDatas.Where(x => ((dynamic)x).StackParam == "最高可堆垛层数优先").ToList();
        }
    }
}
