/*
 * Buffers text in memory and copies it to a caller's stream, with subclasses producing that text
 * in VirtualWriteFile through the shared streamWriter field. SetParts must come first, since
 * WriteFile asserts parts is set and writes nothing when the part count is zero or less.
 */
#define TRACE

using System.Diagnostics;
using System.IO;

public abstract class FentavanAbstractPartWriteFile
{
    private FentavanRemainingItemList parts;

    protected string filename;

    protected StreamWriter streamWriter;

    protected abstract void VirtualWriteFile();

    public void WriteFile(Stream stream)
    {
        Trace.Assert(GetParts() != null, HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(1160));
        if (GetParts().GetPartCount() <= 0)
        {
            return;
        }

        using (MemoryStream memoryStream = new MemoryStream())
        {
            // Stored in the field so VirtualWriteFile can reach it; the using block disposes it
            // when this call ends.
            streamWriter = new StreamWriter(memoryStream);
            using (streamWriter)
            {
                VirtualWriteFile();
                streamWriter.Flush();
                memoryStream.Seek(0L, SeekOrigin.Begin);
                memoryStream.WriteTo(stream);
            }
        }
    }

    public FentavanRemainingItemList GetParts()
    {
        return parts;
    }

    public void SetParts(FentavanRemainingItemList aParts)
    {
        parts = aParts;
    }
}
