namespace TextHelpers
{
	internal static class HexHelpers
	{
		internal static class HexDigits
		{
			/// <summary>
			/// The lowercase hex digit of a nibble: 0-9 give '0'-'9', 10-15 give 'a'-'f'.
			/// </summary>
			internal static char hcrBv9oIPm(int a)
			{
				return a <= 9 ? (char)(a + '0') : (char)(a - 10 + 'a');
			}
		}
	}
}
