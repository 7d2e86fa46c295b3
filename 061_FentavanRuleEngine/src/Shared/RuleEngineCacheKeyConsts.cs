/*
 * This prefix is joined with a dash and a key or Guid to name cached workflow lists.
 */
namespace Fentavan.RuleEngine.Shared
{
    public class RuleEngineCacheKeyConsts
    {
        public const string RuleEngineCacheKeys = "RuleEngineCacheKeys";
    }
}
