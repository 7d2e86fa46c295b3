/*
 * Prepares assembly item details of an order being created for standard parts. It acts only when
 * at least one enabled standard part setting exists and the order's PXM CAD output XML is present
 * under the version's import path. In that case it deserializes the file and gives every
 * AssemblyEntity detail of every order item a new extend DTO carrying the order id.
 */
using Fentavan.Utility.Extensions;
using Fentavan.Utility.IO;
using Fentavan.Utility.Serialization;
using ELTATO.Version;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.SplitOrder;
using Fentavan.SplitOrder.ItemDetailExtends;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItems;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.StandardPartSettings;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    public class StandardPartManager : ITransientDependency
    {
        private readonly IStandardPartSettingsAppService _standardPartSettingsAppService;

        private readonly ILocalizationConfiguration L;

        public StandardPartManager(ILocalizationConfiguration l, IStandardPartSettingsAppService standardPartSettingsAppService)
        {
            _standardPartSettingsAppService = standardPartSettingsAppService;
            L = l;
        }

        public async Task GenerateItemDetailCheckSumAsync(OrderCreateDto dto, IJudgeVersion version)
        {
            // Only the count of enabled settings is checked; their contents are not read here.
            if ((await _standardPartSettingsAppService.GetListAsync(new GetStandardPartSettingsInput
            {
                IsEnable = true
            })).Items.Count > 0)
            {
                // For example, order "A1" resolves to
                // <ImorderPath>\A1\PXM\PXM_A1_01_CADOUTPUT.xml.
                string text = Path.Combine(version.GetImorderPath, dto.OrderId, "PXM", "PXM_{0}_01_CADOUTPUT.xml".FormatWith(dto.OrderId));
                // A missing file leaves every detail unchanged and raises no error.
                if (FileHelper.IsExistFile(text))
                {
                    Fentavan.Drawing.pxm object_from_file = XmlSerializerUtil.XmlDeserialize<Fentavan.Drawing.pxm>(text);
                    foreach (OrderItemDetailCreateDto item in from x in dto.OrderItemCreateDtos.SelectMany((OrderItemCreateDto x) => x.OrderItemDetailCreateDtos)
                                                              where x.Discriminator == "AssemblyEntity"
                                                              select x)
                    {
                        // This replaces any extend DTO the detail already had. Only OrderId is set
                        // on the new one.
                        item.ItemDetailExtendCreateDto = new ItemDetailExtendCreateDto();
                        item.ItemDetailExtendCreateDto.OrderId = dto.OrderId;
                    }
                }
            }
        }
    }
}
