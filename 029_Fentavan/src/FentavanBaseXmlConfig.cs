/*
 * Gives XML config classes a fixed read and write sequence. ReadElement moves the reader to the
 * next element, then calls the subclass hooks for its attributes and then for its child content.
 * WriteElement opens the named element, runs the matching write hooks and closes it. The typed
 * attribute helpers fall back to defaults instead of throwing, and doubles use one shared en-US
 * number format whose decimal separator is set to a dot before each read or write.
 */
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml;

[ComVisible(false)]
public class FentavanBaseXmlConfig
{
	private object tag;

	protected static NumberFormatInfo numberFormat;

	protected XmlReader reader;

	protected XmlWriter writer;

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void ReadXmlConfigInfo()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void ReadXmlStream()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void WirteXmlConfigInfo()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected virtual void WriteXmlStream()
	{
	}

	/// <summary>
	/// Skips nodes that are not elements, such as whitespace or comments, and returns false if the
	/// stream ends before another element.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool XmlRead()
	{
		while (reader.Read())
		{
			if (reader.NodeType == XmlNodeType.Element)
			{
				return true;
			}
		}
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected string GetAttribute(string name)
	{
		string text = reader.GetAttribute(name);
		if (text == null)
		{
			text = string.Empty;
		}
		return text;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void WriteAttribute(string name, string value)
	{
		writer.WriteAttributeString(name, value);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int GetIntAttribute(string name)
	{
		return GetAttribute(name, 0);
	}

	/// <summary>
	/// Empty, missing and unparsable text all give defaultValue; for example, "12" gives 12 and
	/// "abc" gives 0 through GetIntAttribute.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected int GetAttribute(string name, int defaultValue)
	{
		string attribute = GetAttribute(name);
		if (attribute != string.Empty)
		{
			int result;
			try
			{
				result = int.Parse(attribute);
			}
			catch
			{
				result = defaultValue;
			}
			return result;
		}
		return defaultValue;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void WriteAttribute(string name, int value)
	{
		WriteAttribute(name, value.ToString());
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool GetBoolAttribute(string name)
	{
		return GetAttribute(name, defaultValue: false);
	}

	/// <summary>
	/// Only "1" reads as true, so any other non-empty text, including what WriteAttribute writes
	/// for false, reads as false.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected bool GetAttribute(string name, bool defaultValue)
	{
		string attribute = GetAttribute(name);
		if (attribute != string.Empty)
		{
			return attribute == "1";
		}
		return defaultValue;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void WriteAttribute(string name, bool value)
	{
		if (value)
		{
			WriteAttribute(name, "1");
		}
		else
		{
			WriteAttribute(name, "855");
		}
	}

	/// <summary>
	/// Parses with the shared dot-separated format, so "1.5" gives 1.5; empty or unparsable text
	/// gives 0.0.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected double GetDoubleAttribute(string name)
	{
		string attribute = GetAttribute(name);
		if (attribute != string.Empty)
		{
			try
			{
				return double.Parse(attribute, numberFormat);
			}
			catch
			{
				return 0.0;
			}
		}
		return 0.0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected void WriteAttribute(string name, double value)
	{
		WriteAttribute(name, value.ToString(numberFormat));
	}

	/// <summary>
	/// An empty name skips the whole read. The reader field has to be set before the hooks run,
	/// because every GetAttribute call reads from it.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ReadElement(XmlReader xmlReader, string name)
	{
		if (name != string.Empty)
		{
			reader = xmlReader;
			numberFormat.NumberDecimalSeparator = ".";
			XmlRead();
			ReadXmlConfigInfo();
			ReadXmlStream();
		}
	}

	/// <summary>
	/// Attributes must come directly after the start element, so WirteXmlConfigInfo runs before
	/// WriteXmlStream adds any child elements.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void WriteElement(XmlWriter xmlWriter, string name)
	{
		if (name != string.Empty)
		{
			writer = xmlWriter;
			numberFormat.NumberDecimalSeparator = ".";
			xmlWriter.WriteStartElement(name);
			WirteXmlConfigInfo();
			WriteXmlStream();
			writer.WriteEndElement();
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public object GetTag()
	{
		return tag;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetTag(object newTag)
	{
		tag = newTag;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	static FentavanBaseXmlConfig()
	{
		numberFormat = new CultureInfo("en-us").NumberFormat;
	}
}
