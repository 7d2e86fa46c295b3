/*
 * Extends the base part XML config with one integer priority, stored as the Priority attribute
 * after the base attributes on both read and write.
 */
using System.Runtime.InteropServices;
using Fentavan.DataCutting.Items;

[ComVisible(false)]
public sealed class FentavanPriorityPartXmlConfig : FentavanPartXmlConfig
{
	private int priority;

	protected override void ReadXmlConfigInfo()
	{
		base.ReadXmlConfigInfo();
		priority = GetIntAttribute("Priority");
	}

	protected override void WirteXmlConfigInfo()
	{
		base.WirteXmlConfigInfo();
		WriteAttribute("Priority", priority);
	}

	public int GetPriority()
	{
		return priority;
	}

	public void SetPriority(int priority)
	{
		this.priority = priority;
	}
}
