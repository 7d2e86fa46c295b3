using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.RuleEngine;
using Fentavan.RuleEngine.Domain.Repositories.Managers;
using Fentavan.RuleEngine.Shared;
using Microsoft.Extensions.DependencyInjection;
using RulesEngine.Models;
using Volo.Abp;
using Xunit;

namespace Fentavan.Tests.RuleEngine
{
    using Workflow = RulesEngine.Models.Workflow;

    public class TransferRuleEngineTests
    {
        // The host hands the rule module its rule sets; here they are made by the test.
        private class RuleSets : IRuleEngineManager
        {
            /// <summary>
            /// Rule sets by key; the Guid overload looks up id.ToString(), and an unknown key
            /// throws from the dictionary indexer.
            /// </summary>
            public Dictionary<string, List<Workflow>> Sets = new Dictionary<string, List<Workflow>>();
            public Task<List<Workflow>> GetWorkflowAsyncs(Guid id) => Task.FromResult(Sets[id.ToString()]);
            public Task<List<Workflow>> GetWorkflowAsyncs(string key) => Task.FromResult(Sets[key]);
            /// <summary>
            /// Returns the given key unchanged as the connector.
            /// </summary>
            public Task<string> GetRuleEngineConnectorAsync(string key) => Task.FromResult(key);
        }

        /// <summary>
        /// Id and ParentId are stored as strings in Properties, which is how a child rule names its
        /// parent in the routing test; rules built without them keep the default Guid.
        /// </summary>
        private static Rule Rule(string name, string expression, string successEvent, Guid id = default, Guid parentId = default) => new Rule
        {
            RuleName = name,
            Expression = expression,
            SuccessEvent = successEvent,
            RuleExpressionType = RuleExpressionType.LambdaExpression,
            Properties = new Dictionary<string, object> { { "Id", id.ToString() }, { "ParentId", parentId.ToString() } }
        };

        /// <summary>
        /// The same RuleSets instance is registered as the singleton, so a test that edits
        /// sets.Sets inside the callback changes what the manager reads on its next load;
        /// Initialize must run before the manager is resolved.
        /// </summary>
        private static async Task Run(RuleSets sets, Func<ITransferRuleEngineManager, Task> test)
        {
            using (var application = AbpApplicationFactory.Create<RuleEngineModule>(options => options.Services.AddSingleton<IRuleEngineManager>(sets)))
            {
                application.Initialize();
                await test(application.ServiceProvider.GetRequiredService<ITransferRuleEngineManager>());
            }
        }

        [Fact]
        public async Task A_rule_set_gives_its_outcome_for_an_input_that_passes_and_none_for_one_that_fails()
        {
            var sets = new RuleSets();
            sets.Sets[RuleEngineKeyConsts.PACategory] = new List<Workflow>
            {
                new Workflow { WorkflowName = RuleEngineKeyConsts.PACategory, Rules = new[] { Rule("long", "PACategory.Length > 1000", "PA-LONG"), Rule("thick", "PACategory.Thick >= 25", "PA-THICK") } }
            };

            await Run(sets, async manager =>
            {
                // Length 1200 > 1000 passes "long", and Thick 18 < 25 fails "thick", so only
                // PA-LONG comes back.
                Assert.Equal(new[] { "PA-LONG" }, await manager.TransferRuleEngine(RuleEngineKeyConsts.PACategory, "{ \"Length\": 1200, \"Thick\": 18 }"));
                // Length 800 fails both rules, which gives an empty result rather than null.
                Assert.Empty(await manager.TransferRuleEngine(RuleEngineKeyConsts.PACategory, "{ \"Length\": 800, \"Thick\": 18 }"));
            });
        }

        [Fact]
        public async Task Routing_takes_a_child_rule_only_under_a_matched_parent()
        {
            // The child rules pass their parent's id as ParentId, which links wall-tall to wall
            // and base-deep to base.
            Guid wall = Guid.NewGuid(), wallTall = Guid.NewGuid(), baseUnit = Guid.NewGuid(), baseDeep = Guid.NewGuid();
            var sets = new RuleSets();
            sets.Sets[RuleEngineKeyConsts.Routing] = new List<Workflow>
            {
                new Workflow
                {
                    WorkflowName = RuleEngineKeyConsts.Routing,
                    Rules = new[]
                    {
                        Rule("wall", "Routing.Type == \"W\"", "LINE-W", wall),
                        Rule("wall-tall", "Routing.Height > 700", "LINE-W-TALL", wallTall, wall),
                        Rule("base", "Routing.Type == \"B\"", "LINE-B", baseUnit),
                        Rule("base-deep", "Routing.Height > 700", "LINE-B-DEEP", baseDeep, baseUnit),
                    }
                }
            };

            await Run(sets, async manager =>
            {
                // The tall child of the base line passes too, but its parent did not match.
                Assert.Equal(new[] { "LINE-W", "LINE-W-TALL" }, await manager.TransferRuleEngine(RuleEngineKeyConsts.Routing, "{ \"Type\": \"W\", \"Height\": 720 }"));
                // Type B matches base, but Height 560 is not > 700, so base-deep fails; wall fails
                // too, and wall-tall fails on height anyway.
                Assert.Equal(new[] { "LINE-B" }, await manager.TransferRuleEngine(RuleEngineKeyConsts.Routing, "{ \"Type\": \"B\", \"Height\": 560 }"));
            });
        }

        [Fact]
        public async Task Rule_sets_are_kept_in_the_cache_until_removed_and_bad_input_is_reported_with_its_key()
        {
            var sets = new RuleSets();
            sets.Sets[RuleEngineKeyConsts.CICategory] = new List<Workflow>
            {
                new Workflow { WorkflowName = RuleEngineKeyConsts.CICategory, Rules = new[] { Rule("any", "CICategory.Qty > 0", "CI-OLD") } }
            };

            await Run(sets, async manager =>
            {
                Assert.Equal(new[] { "CI-OLD" }, await manager.TransferRuleEngine(RuleEngineKeyConsts.CICategory, "{ \"Qty\": 1 }"));
                // Replaces the source set after the first call has loaded the old one.
                sets.Sets[RuleEngineKeyConsts.CICategory] = new List<Workflow>
                {
                    new Workflow { WorkflowName = RuleEngineKeyConsts.CICategory, Rules = new[] { Rule("any", "CICategory.Qty > 0", "CI-NEW") } }
                };
                // Still CI-OLD: the cached set is used and the source is not read again.
                Assert.Equal(new[] { "CI-OLD" }, await manager.TransferRuleEngine(RuleEngineKeyConsts.CICategory, "{ \"Qty\": 1 }"));

                await manager.RemoveRuleEngineCacheAsync(RuleEngineKeyConsts.CICategory);
                // After the cache entry is removed, the next call reloads the set and sees CI-NEW.
                Assert.Equal(new[] { "CI-NEW" }, await manager.TransferRuleEngine(RuleEngineKeyConsts.CICategory, "{ \"Qty\": 1 }"));

                // Malformed JSON surfaces as a UserFriendlyException whose message names the key
                // in square brackets.
                var error = await Assert.ThrowsAsync<UserFriendlyException>(() => manager.TransferRuleEngine(RuleEngineKeyConsts.CICategory, "{ not json"));
                Assert.Contains("[" + RuleEngineKeyConsts.CICategory + "]", error.Message);
            });
        }
    }
}
