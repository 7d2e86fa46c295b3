/*
 * Holds the allocation view's piece that fixes where its JSON settings file lives.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core;
using Newtonsoft.Json;
using System;
using System.IO;
using Volo.Abp.DependencyInjection;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using Volo.Abp.Threading;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeEngineAllocationView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Static, so every instance of the view shares one path, built once from the application's
        /// base directory rather than the current working directory.
        /// </summary>
        static string _dataBaseFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OptimizeEngineAllocationSetting.json");
    }
}
