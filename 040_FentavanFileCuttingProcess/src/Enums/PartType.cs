namespace Fentavan.FileCuttingProcess.Enums
{
	/// <summary>
	/// Default is zero, so an unset PartType field reads as Default.
	/// </summary>
	public enum PartType
	{
		Default,
		Cpart,
		Stripe,
		/// <summary>
		/// A finished part (成品).
		/// </summary>
		Workpiece,
		/// <summary>
		/// An offcut, edge strips included (余料(含边料)).
		/// </summary>
		EdgeCutoff,
		/// <summary>
		/// An offcut that becomes a part (余料变为板件).
		/// </summary>
		Cutoff
	}
}
