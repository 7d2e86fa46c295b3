/*
 * Creates a drawing reference through IDrawrefAppService over the test client and reads it back by
 * its Id. The check is that both the text PartId and the numeric PARTS_ID survive.
 */
using System.Threading.Tasks;
using Fentavan.SplitOrder.Drawrefs;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Fentavan.Tests.SplitOrder
{
    public class SplitOrderFaultTests
    {
        // A drawing reference keeps the text part id and the number part key it was created with.
        [Fact]
        public async Task A_drawing_reference_reads_back_its_text_part_id_and_its_part_key()
        {
            using (var server = new StandInServer())
            using (var application = ModuleClient.Start<SplitOrderClientTestModule>(server))
            {
                var drawrefs = application.ServiceProvider.GetRequiredService<IDrawrefAppService>();

                // The two part fields get distinct values, P-75-DOOR and 12, so losing or mixing
                // up either one shows in the compared tuple.
                var created = await drawrefs.CreateAsync(new DrawrefCreateDto { OrderId = "SO-75", DrawName = "door.dwg", PartId = "P-75-DOOR", PARTS_ID = 12 });
                var read = await drawrefs.GetAsync(created.Id);

                Assert.Equal(("P-75-DOOR", 12), (read.PartId, read.PARTS_ID));
            }
        }
    }
}
