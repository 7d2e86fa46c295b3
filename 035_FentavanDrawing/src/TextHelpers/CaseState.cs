namespace TextHelpers
{
	/// <summary>
	/// Where ToSnakeCase stands in the text: before any character, in a lowercase run, in a run of
	/// capitals, or after a space that ends a word. Start must stay the lowest value.
	/// </summary>
	internal enum CaseState
	{
		Start,
		Lower,
		Upper,
		NewWord,
	}
}
