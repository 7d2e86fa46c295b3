/*
 * Creates the plain-text XML reader and writer that the base config operation uses for a given
 * file path.
 */
using System.Runtime.InteropServices;
using System.Xml;

[ComVisible(false)]
public sealed class FentavanStockTask : FentavanXmlConfigOperation
{
	protected override XmlReader CreateReader(string path)
	{
		return new XmlTextReader(path)
		{
			WhitespaceHandling = WhitespaceHandling.None,
			XmlResolver = null
		};
	}

	protected override XmlWriter CreateWriter(string path)
	{
		return new XmlTextWriter(path, null);
	}
}
