/*
 * Turns pattern kinds and board kinds into the one-letter codes the saw file writes. Both maps use
 * the letter S, for stack boards and storage stacks, so a code is only read correctly together
 * with the enum it came from.
 */
namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// The codes the saw file writes for pattern and board kinds.
    /// </summary>
    public static class SawConstantExtensions
    {
        public static string ToSawConstantString(this PatternType patternType)
        {
            switch (patternType)
            {
                case PatternType.UseStackBoard:
                    return "S";
                case PatternType.UseStackOffcut:
                    return "O";
                // UseBoard and any value outside the enum fall through to B.
                default:
                    return "B";
            }
        }

        public static string ToSawConstantString(this BoardTypeDetail boardTypeDetail)
        {
            switch (boardTypeDetail)
            {
                case BoardTypeDetail.OFFCUT:
                    return "D";
                case BoardTypeDetail.STORAGESTACK:
                    return "S";
                // MASTERBOARD and any unlisted value give P.
                default:
                    return "P";
            }
        }
    }
}
