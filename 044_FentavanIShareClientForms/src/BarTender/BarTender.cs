/*
 * Declares BarTender COM automation types for .NET: a save-option enum, a label format interface
 * that closes, prints and exposes its databases, and a format collection that opens a file. The
 * TypeIdentifier attributes let the runtime treat these declarations as equivalent to types with
 * the same GUID and name declared in other assemblies. The DispId values select which automation
 * member each call reaches.
 */
namespace BarTender
{
    /// <summary>
    /// The numeric values cross the COM boundary as Close arguments, so they must keep these exact
    /// numbers.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1008:EnumsShouldHaveZeroValue")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1027:MarkEnumsWithFlags")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32")]
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute("d58562c1-e51b-11cf-8941-00a024a9083f", "BarTender.BtSaveOptions")]
    public enum BtSaveOptions
    {

        /// <summary>
        /// This is the default for Close, so a call to Close with no argument uses this option.
        /// </summary>
        btPromptSave = 0,

        /// <summary>
        /// Choosing this member closes the format without saving changes.
        /// </summary>
        btDoNotSaveChanges = 1,

        /// <summary>
        /// Choosing this member closes the format and saves changes, with no prompt option
        /// involved.
        /// </summary>
        btSaveChanges = 2,
    }

    /// <summary>
    /// Represents one open format. ComImport means the interface has no managed body, and each call
    /// is dispatched to the underlying COM object.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1040:AvoidEmptyInterfaces")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("A27F12A1-4305-11D2-BE48-004005A04EDF")]
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface IBtFormat
    {

        /// <summary>
        /// SaveChanges defaults to btPromptSave. Pass one of the other two members to pick the save
        /// behaviour explicitly.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Close")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close(global::BarTender.BtSaveOptions SaveChanges = global::BarTender.BtSaveOptions.btPromptSave);

        /// <summary>
        /// Both the status window and the print dialog default to false. The int result is handed
        /// back as the COM call returns it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int PrintOut([global::System.Runtime.InteropServices.In] bool ShowStatusWindow = false, [global::System.Runtime.InteropServices.In] bool ShowPrintDialog = false);

        /// <summary>
        /// The getter carries the same dispatch ID as the property and returns a Databases object
        /// marshalled as an interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        global::BarTender.Databases Databases {
            [global::System.Runtime.InteropServices.DispIdAttribute(29)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// A collection of formats. It can be enumerated only through the non-generic IEnumerable, so
    /// foreach yields object items.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1010:CollectionsShouldImplementGenericInterface")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1040:AvoidEmptyInterfaces")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("66E43561-4379-11D2-B7D3-00104B639F6F")]
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface IBtFormats : global::System.Collections.IEnumerable
    {

        /// <summary>
        /// FileName and UsePrinter are marshalled as BSTR strings, and CloseOutFirstFormat defaults
        /// to false. The returned Format is marshalled as a COM interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0", Justification = "Please validate the argument before calling BarTender COM API.")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        global::BarTender.Format Open([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [global::System.Runtime.InteropServices.In] bool CloseOutFirstFormat = false, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string UsePrinter = "");
    }
}
