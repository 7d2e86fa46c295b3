/*
 * Lets several package-diagram dialogs keep their own package data while sharing one drawing
 * routine that reads the static fields of ShowPackageViewDialog1. The generic class redeclares
 * those statics, and C# keeps a separate copy of a generic class's static fields for each type
 * argument, so each subclass that passes itself as TDialog gets storage of its own. A caller fills
 * a subclass's static fields and then calls that subclass's ChangeDiagramAsync. That method swaps
 * the values into ShowPackageViewDialog1 for the length of the base drawing, then swaps the first
 * dialog's values back.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.FileManagement.Files;
using Fentavan.SplitOrder.CatalogProductAttachments;
using Fentavan.SplitOrder.CatalogProductPackageDetails;
using Fentavan.SplitOrder.CatalogProductPackages;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using Volo.FileManagement.Files;

namespace Fentavan.iShare.Client.Forms.Package.StandardOrderPackageScan
{
    /// <summary>
    /// The packing diagram of one more package of a standard product, each on its own screen: the
    /// first package's dialog with its own package data (static per dialog, as the first's).
    /// </summary>
    public class ShowPackageViewDialogOnScreen<TDialog> : ShowPackageViewDialog1 where TDialog : ShowPackageViewDialogOnScreen<TDialog>
    {
        /// <summary>
        /// The type is closed over TDialog, so ShowPackageViewDialog2.packageDetailDtos and
        /// ShowPackageViewDialog3.packageDetailDtos are distinct fields, and `new` makes the bare
        /// name inside this class mean that copy. It is null until a caller assigns it.
        /// </summary>
        public static new List<CatalogProductPackageDetailDto> packageDetailDtos;
        public static new string packageCode = null;
        public static new decimal? boxWidth = null;
        public static new decimal? boxLength = null;
        /// <summary>
        /// Unlike the nullable fields above, display starts at 0 for each closed type.
        /// </summary>
        public static new int display;

        /// <summary>
        /// Every dependency goes straight to ShowPackageViewDialog1; this class adds no instance
        /// state, only the per-type statics.
        /// </summary>
        public ShowPackageViewDialogOnScreen(ILocalizationConfiguration l, IObjectMapper objectMapper, ICatalogProductPackagesAppService packageAppService,
            ICatalogProductPackageDetailsAppService packageDetailAppService, ICatalogProductAttachmentsAppService catalogProductAttachmentsAppService,
            IJsonSerializer jsonSerializer, IFileDescriptorAppService fileDescriptorAppService, iShareFileDescriptorAppService iShareFileDescriptorAppService)
            : base(l, objectMapper, packageAppService, packageDetailAppService, catalogProductAttachmentsAppService, jsonSerializer, fileDescriptorAppService, iShareFileDescriptorAppService)
        {
        }

        /// <summary>
        /// Draws this dialog's package: the first dialog's drawing runs on this dialog's data, and
        /// the first dialog's data is put back afterwards.
        /// </summary>
        public new async Task ChangeDiagramAsync()
        {
            // Snapshot of the first dialog's five statics, taken before they are overwritten; the
            // list is held by reference, so the restore puts back the same list object.
            var first = (ShowPackageViewDialog1.packageDetailDtos, ShowPackageViewDialog1.packageCode, ShowPackageViewDialog1.boxWidth, ShowPackageViewDialog1.boxLength, ShowPackageViewDialog1.display);
            // From here until the finally block runs, ShowPackageViewDialog1's fields hold this
            // dialog's data, which is what the base drawing reads.
            ShowPackageViewDialog1.packageDetailDtos = packageDetailDtos;
            ShowPackageViewDialog1.packageCode = packageCode;
            ShowPackageViewDialog1.boxWidth = boxWidth;
            ShowPackageViewDialog1.boxLength = boxLength;
            ShowPackageViewDialog1.display = display;
            // The finally block restores the snapshot even if drawing throws. Any value the
            // drawing writes into the first dialog's fields is overwritten by that restore and is
            // not copied back into this type's fields.
            try
            {
                // ChangeDiagramAsync here hides the base method rather than overriding it, so the
                // swap only happens when the call is made through this type or a subclass.
                await base.ChangeDiagramAsync();
            }
            finally
            {
                (ShowPackageViewDialog1.packageDetailDtos, ShowPackageViewDialog1.packageCode, ShowPackageViewDialog1.boxWidth, ShowPackageViewDialog1.boxLength, ShowPackageViewDialog1.display) = first;
            }
        }
    }

    /// <summary>
    /// Passing itself as TDialog is what gives this dialog static fields separate from those of
    /// dialogs 3 to 5.
    /// </summary>
    public class ShowPackageViewDialog2 : ShowPackageViewDialogOnScreen<ShowPackageViewDialog2>
    {
        public ShowPackageViewDialog2(ILocalizationConfiguration l, IObjectMapper objectMapper, ICatalogProductPackagesAppService packageAppService,
            ICatalogProductPackageDetailsAppService packageDetailAppService, ICatalogProductAttachmentsAppService catalogProductAttachmentsAppService,
            IJsonSerializer jsonSerializer, IFileDescriptorAppService fileDescriptorAppService, iShareFileDescriptorAppService iShareFileDescriptorAppService)
            : base(l, objectMapper, packageAppService, packageDetailAppService, catalogProductAttachmentsAppService, jsonSerializer, fileDescriptorAppService, iShareFileDescriptorAppService)
        {
        }
    }

    /// <summary>
    /// A caller sets ShowPackageViewDialog3's statics, for example packageCode and boxWidth, and
    /// then calls ChangeDiagramAsync on an instance.
    /// </summary>
    public class ShowPackageViewDialog3 : ShowPackageViewDialogOnScreen<ShowPackageViewDialog3>
    {
        public ShowPackageViewDialog3(ILocalizationConfiguration l, IObjectMapper objectMapper, ICatalogProductPackagesAppService packageAppService,
            ICatalogProductPackageDetailsAppService packageDetailAppService, ICatalogProductAttachmentsAppService catalogProductAttachmentsAppService,
            IJsonSerializer jsonSerializer, IFileDescriptorAppService fileDescriptorAppService, iShareFileDescriptorAppService iShareFileDescriptorAppService)
            : base(l, objectMapper, packageAppService, packageDetailAppService, catalogProductAttachmentsAppService, jsonSerializer, fileDescriptorAppService, iShareFileDescriptorAppService)
        {
        }
    }

    /// <summary>
    /// Same pattern; the closed type over ShowPackageViewDialog4 holds this dialog's data.
    /// </summary>
    public class ShowPackageViewDialog4 : ShowPackageViewDialogOnScreen<ShowPackageViewDialog4>
    {
        public ShowPackageViewDialog4(ILocalizationConfiguration l, IObjectMapper objectMapper, ICatalogProductPackagesAppService packageAppService,
            ICatalogProductPackageDetailsAppService packageDetailAppService, ICatalogProductAttachmentsAppService catalogProductAttachmentsAppService,
            IJsonSerializer jsonSerializer, IFileDescriptorAppService fileDescriptorAppService, iShareFileDescriptorAppService iShareFileDescriptorAppService)
            : base(l, objectMapper, packageAppService, packageDetailAppService, catalogProductAttachmentsAppService, jsonSerializer, fileDescriptorAppService, iShareFileDescriptorAppService)
        {
        }
    }

    /// <summary>
    /// The last of the per-screen dialogs; its statics are independent of those of the first four.
    /// </summary>
    public class ShowPackageViewDialog5 : ShowPackageViewDialogOnScreen<ShowPackageViewDialog5>
    {
        /// <summary>
        /// This constructor, like the other subclasses' constructors, only forwards its
        /// dependencies.
        /// </summary>
        public ShowPackageViewDialog5(ILocalizationConfiguration l, IObjectMapper objectMapper, ICatalogProductPackagesAppService packageAppService,
            ICatalogProductPackageDetailsAppService packageDetailAppService, ICatalogProductAttachmentsAppService catalogProductAttachmentsAppService,
            IJsonSerializer jsonSerializer, IFileDescriptorAppService fileDescriptorAppService, iShareFileDescriptorAppService iShareFileDescriptorAppService)
            : base(l, objectMapper, packageAppService, packageDetailAppService, catalogProductAttachmentsAppService, jsonSerializer, fileDescriptorAppService, iShareFileDescriptorAppService)
        {
        }
    }
}
