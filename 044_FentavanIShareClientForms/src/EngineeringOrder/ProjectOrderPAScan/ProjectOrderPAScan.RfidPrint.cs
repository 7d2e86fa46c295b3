using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Runtime.InteropServices;

using BarTender;
using Volo.Abp.DependencyInjection;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraBars.Docking;
using Fentavan.Package.Packages;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderPAScan
{
    public partial class ProjectOrderPAScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// 打印RFID
        /// </summary>
        private async Task RfidPrint(string btwLableUrl, string btwDbUrl, string packageCode)
        {
            // The BarTender COM calls run on a thread-pool thread so the form stays responsive
            // while the label opens and prints.
            await Task.Run(() =>
            {
                // The application object is cached in dicRFID under "btApp", so BarTender is
                // started once and reused for later labels.
                var btApp = dicRFID.GetOrDefault("btApp");
                if (btApp == null)
                {
                    //CLSID for the Bartender Application object
                    const String classId = "B9425246-4131-11D2-BE48-004005A04EDF";

                    //Get the application type from the CLSID
                    Type type = Marshal.GetTypeFromCLSID(new Guid(classId));

                    //Convert BarTender Application type to correct interface type
                    btApp = (BarTender.Application)Activator.CreateInstance(type);
                    // Only stored after a successful creation; if CreateInstance throws, nothing
                    // is cached and the next call tries again.
                    dicRFID.Add("btApp", btApp);
                }
                // Opened without a visible window and with an empty password.
                BarTender.IBtFormat btFormat = (BarTender.IBtFormat)(btApp as BarTender.Application).Formats.Open(btwLableUrl, false, "");
                // Get the format's databases.
               
                BarTender.IBtDatabase dbCategory;
                // BarTender databases are indexed from 1, so this is the layout's first data
                // source.
                dbCategory = btFormat.Databases.GetDatabase(1);
                // Change the SQL Select statement that controls the database query.
                dbCategory.SQLStatement = string.Format(btwDbUrl, packageCode?.Replace("'", "''"));
                // Print one label with a few options.
                btFormat.PrintOut(false, false);
                // Close the label, saving changes.
                btFormat.Close(BtSaveOptions.btSaveChanges);
            });

        }
    }
}
