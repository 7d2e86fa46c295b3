namespace Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.Services
{
    /// <summary>
    /// The SysType codes of an imported order line as the sales-order template reads them: 3 a
    /// board of the carcass (stored as a part, AssemblyEntity), 8 an assembly of hardware (stored as
    /// MetalPartEntity); the design program writes the same codes.
    /// </summary>
    public enum OptimizeType
    {
        Corpus = 3,
        Assembly = 8
    }

    /// <summary>
    /// The SysType codes of an imported standard-order line: 3 a part (AssemblyEntity), 8 hardware
    /// (MetalPartEntity).
    /// </summary>
    public enum SystemType
    {
        Assembly = 3,
        MetalPart = 8
    }
}
