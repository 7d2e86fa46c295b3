/*
 * Two cut direction styles; LeftRight is zero, so it is the default.
 */
namespace Fentavan.FileCuttingProcess.Enums
{
	public enum CutDirectStyle
	{
		LeftRight,
		TopButton
	}
}
