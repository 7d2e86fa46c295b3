/*
 * Builds a three-node workflow definition in memory and walks it the way a runner would. The walk
 * starts from the one node with no parent, runs each node's step body through IStepBody, and
 * follows NextNodeId until a step does not proceed or no next node is found. The test then checks
 * the order of visited keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Fentavan.Workflow.Fentavan.Abp;
using Fentavan.Workflow.Interface;
using Fentavan.Workflow.Models;
using Fentavan.Workflow.Primitives;
using Fentavan.WorkFlowManagement.Fentavan.CRM.WorkflowDefinition;
using Xunit;

namespace Fentavan.Tests.Workflow
{
    public class WorkflowRunTests
    {
        /// <summary>
        /// Minimal step context: the step under test receives the current node as Item, and nothing
        /// else is set.
        /// </summary>
        private class Context : IStepExecutionContext
        {
            public object Item { get; set; }
            public object PersistenceData { get; set; }
            public CancellationToken CancellationToken { get; set; }
        }

        /// <summary>
        /// Each node gets a fresh Id and points back to its parent; the parent's NextNodeId is set
        /// to the new node, so building start, approve, end in that order chains them forward.
        /// </summary>
        private static WorkflowNode Node(string key, string type, WorkflowNode parent)
        {
            var node = new WorkflowNode
            {
                Id = Guid.NewGuid(), Key = key, Name = key, Type = type, ParentNodeId = parent?.Id,
                StepBody = new StepBodyInput { Name = nameof(Activity) }
            };
            if (parent != null) parent.NextNodeId = node.Id;
            return node;
        }

        [Fact]
        public async Task A_definition_runs_its_nodes_from_the_start_along_their_links_to_the_end()
        {
            var start = Node("start", "start", null);
            var approve = Node("approve", CRMWorkflowActivityType.UsersPassActivity, start);
            approve.ActionTypeValue = new List<string> { "buyer" };
            approve.StepBody.Inputs.Add("user", new WorkflowParamInput { Name = "user", Value = "buyer" });
            var end = Node("end", "end", approve);
            // Listed out of order: the links, not the list, give the run its order.
            var definition = new WorkflowDefinitionsEto { Id = Guid.NewGuid(), Name = "Order approval", Nodes = new[] { end, start, approve } };

            // The start node is the only one built with a null parent, so Single finds it no
            // matter where it sits in the list.
            var nodes = definition.Nodes.ToList();
            var visited = new List<string>();
            var node = nodes.Single(n => n.ParentNodeId == null);
            while (node != null)
            {
                IStepBody step = new Activity { ActivityName = node.StepBody.Name };
                var result = await step.RunAsync(new Context { Item = node });
                visited.Add(node.Key);
                // A step that reports Proceed false ends the walk at that node, so the last
                // visited key is the node that stopped.
                if (!result.Proceed) break;
                // The end node never gets a NextNodeId, and no Id matches null, so SingleOrDefault
                // returns null and the loop stops after "end".
                node = nodes.SingleOrDefault(n => n.Id == node.NextNodeId);
            }

            Assert.Equal(new[] { "start", "approve", "end" }, visited);
            Assert.Null(end.NextNodeId);
        }
    }
}
