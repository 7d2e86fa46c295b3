/*
 * Checks PxmParsingService on one small PXM document. ParsingPart reads a part node with its drill
 * or groove operations and returns a dynamic result whose sns, msg and OrderAuditingResultDtos
 * lists hold the findings. ExecuteModules runs user modules over such a result. Paras builds the
 * ExpandoObject of Ignore, AllowEdge and AllowCollision members that ParsingPart is handed. Parse
 * loads the shared Part text and adds an AuditingSettingDto naming the drill diameters to skip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.Services;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.Settings;
using Xunit;

namespace Fentavan.Tests.SplitOrder
{
    /// <summary>
    /// The PXM audit that the import and CAM post queue run on each part of an order's PXM file: the part's
    /// machinings checked against each other and the part, then the user's audit modules.
    /// </summary>
    public class PxmAuditTests
    {
        // A 600 x 400 x 18 part with two vertical drills 10 apart (diameter 8 and 35, so they overlap) and one
        // drill 50 from the first.
        private const string Part = @"<pxm><parts><part barcode='B-1'>
  <description><dimension width='600' depth='400' height='18'/><attributes><attribute name='definition' value='side'/></attributes></description>
  <programs><program>
    <operation type='drill' sequencenum='1'><transform x='100' y='100' z='18' orx='0' ory='0' orz='0'/><attributes><attribute name='diameter' value='8'/><attribute name='depth' value='12'/><attribute name='wgname' value='dowel'/></attributes></operation>
    <operation type='drill' sequencenum='2'><transform x='110' y='100' z='18' orx='0' ory='0' orz='0'/><attributes><attribute name='diameter' value='35'/><attribute name='depth' value='12'/><attribute name='wgname' value='hinge'/></attributes></operation>
    <operation type='drill' sequencenum='3'><transform x='150' y='100' z='18' orx='0' ory='0' orz='0'/><attributes><attribute name='diameter' value='8'/><attribute name='depth' value='12'/><attribute name='wgname' value='dowel'/></attributes></operation>
  </program></programs></part></parts></pxm>";

        /// <summary>
        /// A fresh XmlDocument is loaded from Part on each call, and the first part node is picked
        /// by its path. ignoreDiameters becomes IgnoreDrillDiameter, so Parse(Paras(), "35") leaves
        /// the diameter 35 drill out of the audit.
        /// </summary>
        private static dynamic Parse(dynamic paras, string ignoreDiameters = null)
        {
            var doc = new XmlDocument();
            doc.LoadXml(Part);
            return new PxmParsingService().ParsingPart(doc.SelectSingleNode("pxm/parts/part"), paras, new AuditingSettingDto { IgnoreDrillDiameter = ignoreDiameters });
        }

        /// <summary>
        /// All three members are assigned, null included, so each one exists on the expando. The
        /// names in allowCollision pairs and in ignore are wgname values of the Part's drills, such
        /// as hinge and dowel.
        /// </summary>
        private static dynamic Paras(List<Tuple<string, string>> allowCollision = null, List<string> ignore = null)
        {
            dynamic paras = new System.Dynamic.ExpandoObject();
            paras.Ignore = ignore;
            paras.AllowEdge = null;
            paras.AllowCollision = allowCollision;
            return paras;
        }

        [Fact]
        public void Overlapping_drills_are_reported_with_their_sequence_numbers_unless_the_pair_is_allowed_or_ignored()
        {
            // Drills 1 and 2 sit 10 apart at x 100 and 110, which is less than their radii 4 +
            // 17.5 = 21.5, so they overlap. Drill 3 at x 150 is 40 from drill 2, more than 21.5,
            // so only sequence numbers 1 and 2 are reported.
            var part = Parse(Paras());
            Assert.Equal(new[] { "1", "2" }, ((List<string>)part.sns).ToArray());
            // One overlapping pair gives exactly one message, and it must contain the expected
            // collision text.
            Assert.Contains("碰撞", ((List<string>)part.msg).Single());
            Assert.Equal(2, ((List<Fentavan.SplitOrder.OrderAuditingResults.OrderAuditingResultDto>)part.OrderAuditingResultDtos).Single().ErrorLevel);

            // Each call removes the finding in a different way: allowing the hinge and dowel pair
            // (the wgname values of drills 2 and 1), ignoring the hinge wgname, or skipping
            // diameter 35 through the setting.
            Assert.Empty((List<string>)Parse(Paras(new List<Tuple<string, string>> { Tuple.Create("hinge", "dowel") })).msg);
            Assert.Empty((List<string>)Parse(Paras(ignore: new List<string> { "hinge" })).msg);
            Assert.Empty((List<string>)Parse(Paras(), "35").msg);
        }

        // A groove turned along Y (orz 90) near the right edge of a 600 x 400 part runs from y 100 to 300 inside it, so
        // it is not reported as leaving the part.
        [Fact]
        public void A_groove_turned_along_Y_inside_the_part_is_not_reported_as_leaving_it()
        {
            var doc = new XmlDocument();
            doc.LoadXml(@"<pxm><parts><part barcode='B-2'>
  <description><dimension width='600' depth='400' height='18'/></description>
  <programs><program>
    <operation type='groove' sequencenum='1'><transform x='590' y='100' z='0' orx='0' ory='0' orz='90'/><attributes><attribute name='length' value='200'/><attribute name='width' value='8'/><attribute name='depth' value='8'/></attributes></operation>
  </program></programs></part></parts></pxm>");
            // Paras() leaves every member null, so nothing is ignored or allowed. An empty message
            // list therefore means the groove itself was not reported.
            dynamic part = new PxmParsingService().ParsingPart(doc.SelectSingleNode("pxm/parts/part"), Paras(), new AuditingSettingDto());
            Assert.Empty((List<string>)part.msg);
        }

        [Fact]
        public void A_module_reports_its_message_when_the_count_of_the_operations_its_filter_picks_meets_its_condition()
        {
            // With the hinge ignored the parse reports no overlap, and the dowels at sequence
            // numbers 1 and 3 remain for the module.
            var part = Parse(Paras(ignore: new List<string> { "hinge" }));
            // Expression [diameter] = 8 picks drills 1 and 3, so [OptCount] is 2 and the
            // SubExpression [OptCount] >= 2 holds. The module then reports its Message, ErrorLevel
            // 1 and the picked sequence numbers.
            var module = new UserModule
            {
                IsEnable = true,
                ModuleName = "dowels",
                Parameters = new Dictionary<string, string> { ["Expression"] = "[diameter] = 8", ["SubExpression"] = "[OptCount] >= 2", ["Message"] = "two dowels", ["ErrorLevel"] = "1", ["UidMode"] = "1" }
            };

            ReturnObject reported = new PxmParsingService().ExecuteModules(null, new List<UserModule> { module }, part, new OrderItemDetailCreateDto { Barcode = "B-1" });
            Assert.Equal("two dowels", reported.Message);
            Assert.Equal(1, reported.ErrorLevel);
            Assert.Equal(new[] { "1", "3" }, reported.AddSns.ToArray());

            // With two picked drills, [OptCount] >= 3 fails, so the same module now reports an
            // empty Message and no sequence numbers.
            module.Parameters["SubExpression"] = "[OptCount] >= 3";
            reported = new PxmParsingService().ExecuteModules(null, new List<UserModule> { module }, part, new OrderItemDetailCreateDto { Barcode = "B-1" });
            Assert.Equal("", reported.Message);
            Assert.Empty(reported.AddSns);
        }
    }
}
