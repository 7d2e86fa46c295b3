/*
 * Carries a single list of Wono strings and nothing else.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Intergration.Domain.Shared.Optimizations.Boards.Etos;

public class AgainOptimizeDealBoardEto
{
    public List<string> Wonos { get; set; }
}
