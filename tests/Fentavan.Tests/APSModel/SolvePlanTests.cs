/*
 * Runs the MTO planner end to end through APSFactory.OperationSolveResult on one machine and
 * checks the resource records it returns. Solve builds that machine from the given calendar, turns
 * each (id, pieces, due) tuple into a one-operation demand through Order, and passes them all
 * together in one OperationParameter with a current time. The tests expect one record per piece,
 * placed backward from the due time through free working hours. Calendar exceptions and occupied
 * slots are set before Solve, since the machine is built from that calendar, and Dump only writes
 * to the test output for reading a failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fentavan.APSFactoryCenter;
using Fentavan.APSModel;
using Fentavan.APSModel.APSUtility;
using Fentavan.APSModel.APSUtility.DateModule;
using Fentavan.APSModel.Frepple.Enum;
using Xunit;
using Xunit.Abstractions;

namespace Fentavan.Tests.APSModel
{
    public class SolvePlanTests
    {
        private readonly ITestOutputHelper output;
        public SolvePlanTests(ITestOutputHelper output) { this.output = output; }

        // 2026-12-14 is a Monday; the default calendar works Monday to Friday, 9 to 17.
        private static Date At(int day, int hour) => new Date(new DateTime(2026, 12, day, hour, 0, 0));

        // One cutting operation of an hour a piece on the given machine, as the program builds it.
        private static OperationDemand Order(string id, OperationResource machine, double pieces, Date due)
        {
            // The single load ties CUT to the given machine for 3600 seconds with one operator,
            // and the product line carries the piece count that the tests read back as that many
            // records.
            var cut = new Operation
            {
                OperationId = id + "-CUT",
                OperationName = "CUT",
                TrayQty = 1,
                Products = new List<OperationProduct> { new OperationProduct { OrderName = id, ProductName = "Panel", ProductQuantity = pieces } },
                operationResourceLoads = new List<OperationResourceLoad>
                {
                    new OperationResourceLoad { Machine = machine, MachineQuantity = 1, OperationDuration = 3600, OperaterQuantity = 1 }
                }
            };
            // The one sequence step refers to the operation by the name CUT, which matches the
            // operation's OperationName.
            return new OperationDemand
            {
                DemandId = id,
                Due = due,
                AllOperations = new List<Operation> { cut },
                OperationSequences = new List<OperationSequence> { new OperationSequence { OperationIndex = 1, OperationName = "CUT" } }
            };
        }

        /// <summary>
        /// All orders share the single machine object and therefore its calendar, so their pieces
        /// compete for the same hours.
        /// </summary>
        private static APSResult Solve(Calendar calendar, Date now, params (string id, double pieces, Date due)[] orders)
        {
            // The records are expected to carry the second argument, Saw 1, as their ResourceName.
            var machine = new OperationResource("M1", "Saw 1", 1, calendar, 1);
            var parameter = new OperationParameter
            {
                CurrentTime = now,
                Aspconfig = new APSConfig { AspPlanModuleType = APSPlanModuleType.MTO },
                OperationResources = new List<OperationResource> { machine },
                operationDemands = orders.Select(o => Order(o.id, machine, o.pieces, o.due)).ToList()
            };
            return new APSFactory().OperationSolveResult(parameter);
        }

        /// <summary>
        /// Makes no assertion; the lines appear in the xUnit output attached to the test.
        /// </summary>
        private void Dump(APSResult result)
        {
            foreach (var r in result.resourceRecords) output.WriteLine($"R {r.OrderName} {r.ResourceName} {r.StartTime} {r.EndTime} {r.ProductQuantity}");
            foreach (var m in result.Message) output.WriteLine(m);
        }

        [Fact]
        public void Two_orders_on_one_machine_are_planned_back_from_their_due_time_without_overlap()
        {
            // Both orders are due Friday 17:00, and their five one-hour pieces are expected to
            // fill 12:00 to 17:00 back to back.
            var result = Solve(new Calendar("Saw 1"), At(14, 8), ("A", 3, At(18, 17)), ("B", 2, At(18, 17)));
            Dump(result);

            var slots = result.resourceRecords.OrderBy(r => r.StartTime).ToList();
            Assert.Equal(5, slots.Count);
            Assert.All(slots, s => Assert.Equal("Saw 1", s.ResourceName));
            // Sorted by start, each slot must end no later than the next one begins, so no two
            // pieces overlap on the single machine.
            for (var i = 1; i < slots.Count; i++) Assert.True(slots[i - 1].EndTime <= slots[i].StartTime);
            Assert.Equal(3, result.resourceRecords.Count(r => r.OrderName == "A"));
            // The earliest start is five hours before the due time; since it lies after now
            // (Monday 8:00), the plan is not late.
            Assert.Equal(new DateTime(2026, 12, 18, 12, 0, 0), result.StartTime());
            Assert.Equal(new DateTime(2026, 12, 18, 17, 0, 0), result.EndTime());
            Assert.False(result.IsOutTime);
        }

        [Fact]
        public void Time_the_machine_has_booked_and_days_off_are_skipped_when_planning_back()
        {
            var calendar = new Calendar("Saw 1");
            // Going back from Friday 17:00, Friday is off and Thursday 14 to 17 is booked, so the
            // two pieces are expected at Thursday 12 and 13, ending at 14.
            calendar.CreateCalendarException(At(18, 0), false);                    // Friday off
            calendar.AddOccupiedTimeSlot(new DateRange(At(17, 14), At(17, 17)));  // booked by an earlier plan

            var result = Solve(calendar, At(14, 8), ("A", 2, At(18, 17)));
            Dump(result);

            var slots = result.resourceRecords.OrderBy(r => r.StartTime).ToList();
            Assert.Equal(new[] { new DateTime(2026, 12, 17, 12, 0, 0), new DateTime(2026, 12, 17, 13, 0, 0) }, slots.Select(s => s.StartTime));
            Assert.Equal(new DateTime(2026, 12, 17, 14, 0, 0), slots.Last().EndTime);
        }

        [Fact]
        public void Free_time_after_a_booking_in_the_morning_is_used_first_when_planning_back()
        {
            var calendar = new Calendar("Saw 1");
            // Two hours back from 17:00 fit into 15 to 17, so the booking from 10 to 11 is never
            // reached.
            calendar.AddOccupiedTimeSlot(new DateRange(At(18, 10), At(18, 11)));  // booked by an earlier plan

            var result = Solve(calendar, At(14, 8), ("A", 2, At(18, 17)));
            Dump(result);

            Assert.Equal(new[] { new DateTime(2026, 12, 18, 15, 0, 0), new DateTime(2026, 12, 18, 16, 0, 0) },
                result.resourceRecords.OrderBy(r => r.StartTime).Select(s => s.StartTime));
        }

        [Fact]
        public void A_day_off_after_the_weekend_is_passed_over_together_with_the_weekend()
        {
            var calendar = new Calendar("Saw 1");
            // Due Tuesday 22 at 10:00: one piece takes Tuesday 9 to 10, then Monday (off), Sunday
            // and Saturday are passed over, and the other two take Friday 15 to 17.
            calendar.CreateCalendarException(At(21, 0), false);                    // Monday off

            var result = Solve(calendar, At(14, 8), ("A", 3, At(22, 10)));
            Dump(result);

            // One hour on Tuesday morning, the rest on the Friday before.
            Assert.Equal(new[] { new DateTime(2026, 12, 18, 15, 0, 0), new DateTime(2026, 12, 18, 16, 0, 0), new DateTime(2026, 12, 22, 9, 0, 0) },
                result.resourceRecords.OrderBy(r => r.StartTime).Select(s => s.StartTime));
        }

        [Fact]
        public void An_order_that_cannot_be_done_before_its_due_time_is_reported_late()
        {
            // Now is Friday 14:00, and five pieces due at 17:00 cannot fit into the three hours
            // left.
            var result = Solve(new Calendar("Saw 1"), At(18, 14), ("A", 5, At(18, 17)));
            Dump(result);

            Assert.True(result.IsOutTime);
            // Five hours back from 17:00 start at 12:00, two hours before now.
            Assert.Equal(new DateTime(2026, 12, 18, 12, 0, 0), result.StartTime());
            // OutTimeSeconds is the start minus now, 12:00 − 14:00 = −7200 seconds; the asserts
            // expect the plan to stay before now rather than move forward.
            Assert.Equal(-2 * 3600, result.OutTimeSeconds);
            // Only the prefix of some message is checked, not its whole text.
            Assert.Contains(result.Message, m => m.StartsWith("排产超时"));
        }
    }
}
