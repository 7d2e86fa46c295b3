using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.CustomMenu;
using Fentavan.iShare.Client.Forms.CustomMenu.ViewModels;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.CustomMenu
{
    public class CustomMenuFaultTests
    {
        // Editing a child menu: the child dialog loads as a form does (its Load event is raised) and keeps the page
        // style of the menu the menu screen bound, instead of putting the new menu's default in its place.
        [Fact]
        public void The_child_menu_dialog_keeps_the_style_of_the_menu_being_edited() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                InShell(program, shell =>
                {
                    var application = (IAbpApplicationWithInternalServiceProvider)typeof(Fentavan.iShare.Client.LoginForm)
                        .GetField("application", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(program.Login);
                    using (var dialog = application.ServiceProvider.GetRequiredService<CustomChildMenuDialog>())
                    {
                        // Its lookups are filled (the last is the style list) before the menu screen's Edit is clicked.
                        ProgramUnderTest.PumpUntil(() => Field<LookUpEdit>(dialog, "ddlMenuStyle").Properties.DataSource != null);
                        var loaded = false;
                        dialog.Load += (s, e) => loaded = true;
                        // As the menu screen's Edit binds a child menu that is no report viewer.
                        var menu = new CustomizeChildMenuCreateViewModel { Name = "Cutting lists", Order = 1, ParentName = "Production", Path = "/cutting", Component = "Web", RequiredPolicy = "Reports.ThirdParty.Viewer", MenuStyle = MenuPageStyle.Page };
                        dialog.bindingSource.DataSource = menu;
                        dialog.InitReportBind(string.Empty);
                        var save = ProgramUnderTest.WhenShown(f => f == dialog, f =>
                        {
                            // As leaving its fields does: what the editors show reaches the bound menu.
                            f.ValidateChildren();
                            Field<SimpleButton>(f, "Save").PerformClick();
                        });

                        Assert.Equal(DialogResult.OK, dialog.ShowDialog(shell));
                        save.Dispose();
                        Assert.Equal(MenuPageStyle.Page, menu.MenuStyle);
                        Assert.True(loaded);
                    }
                });
            }
        });
    }
}
