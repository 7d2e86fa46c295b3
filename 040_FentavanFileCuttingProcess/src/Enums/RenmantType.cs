/*
 * Remnant kinds numbered one to three, so a default zero matches none.
 */
namespace Fentavan.FileCuttingProcess.Enums
{
	public enum RenmantType
	{
		Original = 1,
		StandardRenmant,
		Generated
	}
}
