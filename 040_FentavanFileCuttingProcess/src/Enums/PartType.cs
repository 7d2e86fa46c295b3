namespace Fentavan.FileCuttingProcess.Enums
{
	/// <summary>
	/// Default is zero, so an unset PartType field reads as Default.
	/// </summary>
	public enum PartType
	{
		Default,
		Cpart,
		Stripe
	}
}
