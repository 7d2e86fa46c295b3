using System.Reflection;
using System.Threading.Tasks;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Xunit;

namespace Fentavan.Tests.Package
{
    /// <summary>
    /// The label printing that the packing and scan screens call, resolved from the program's own ABP
    /// application (the one its login form builds).
    /// </summary>
    public class LabelPrintServiceTests
    {
        private static T Resolve<T>(ProgramUnderTest program) =>
            ((IAbpApplicationWithInternalServiceProvider)typeof(Fentavan.iShare.Client.LoginForm)
                .GetField("application", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(program.Login))
            .ServiceProvider.GetRequiredService<T>();

        // A label names the report parameter its data is selected by and the printer it goes to:
        // without either nothing is loaded and the user is told.
        [Fact]
        public void A_label_without_its_parameter_or_printer_is_refused_before_any_report_is_loaded() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                var labels = Resolve<ILabelPrintService>(program);

                Assert.ThrowsAsync<UserFriendlyException>(() => labels.PrintLableAsync("Package label", "Label printer", "", "P-01")).GetAwaiter().GetResult();
                Assert.ThrowsAsync<UserFriendlyException>(() => labels.PrintLableAsync("Package label", "", "PackageCode", "P-01")).GetAwaiter().GetResult();
                Assert.ThrowsAsync<UserFriendlyException>(() => labels.ExportLabelAsync<object>("Package label", null, "P-01", ".", "labels", "Name")).GetAwaiter().GetResult();
            }
        });
    }
}
