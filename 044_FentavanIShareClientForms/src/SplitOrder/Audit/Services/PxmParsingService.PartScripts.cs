using BulletSharp;
using BulletSharp.Math;
using DevExpress.Data.Filtering;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts;
using Fentavan.SplitOrder.OrderAuditingResults;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.Settings;
using Microsoft.Scripting.Hosting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Xml;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Services
{
    public partial class PxmParsingService : IPxmParsingService, ITransientDependency
    {
        /// <summary>
        /// Reads one part node of the PXM file (pxm/parts/part): its attributes, size and operations, and
        /// checks the drillings, grooves and mills against each other (collisions, closer than
        /// detectionRange) and against the part's edges. The ignored work groups and the drill diameters the
        /// audit settings ignore are left out; pairs of work groups in paras.AllowCollision / AllowEdge are
        /// allowed. Returns the part as the audit scripts and modules read it: attrs, bounds, kernel, ops,
        /// msg (the messages), sns (the sequence numbers of the operations in fault) and its audit results.
        /// </summary>
        public object ParsingPart(XmlNode node, object paras, AuditingSettingDto auditingSettingDto, float detectionRange = 0)
        {
            dynamic p = paras;
            var ignore = (p as IDictionary<string, object>)?.GetOrDefault("Ignore") as List<string> ?? new List<string>();
            var allowEdge = (p as IDictionary<string, object>)?.GetOrDefault("AllowEdge") as List<Tuple<string, string>> ?? new List<Tuple<string, string>>();
            var allowCollision = (p as IDictionary<string, object>)?.GetOrDefault("AllowCollision") as List<Tuple<string, string>> ?? new List<Tuple<string, string>>();
            var ignoreDiameters = (auditingSettingDto?.IgnoreDrillDiameter ?? "")
                .Split(new[] { ',', ';', '，', '；', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : float.NaN).ToList();

            dynamic part = new ExpandoObject();
            var barcode = node.Attributes?["barcode"]?.Value;
            part.barcode = barcode;
            part.attrs = ReadAttributes(node.SelectSingleNode("description/attributes"));
            var dimension = node.SelectSingleNode("description/dimension");
            dynamic bounds = new ExpandoObject();
            bounds.width = ReadFloat(dimension, "width");
            bounds.height = ReadFloat(dimension, "depth");
            part.bounds = bounds;
            dynamic kernel = new ExpandoObject();
            kernel.name = node.SelectSingleNode("description/kernel")?.Attributes?["name"]?.Value;
            kernel.thickness = ReadFloat(dimension, "height");
            part.kernel = kernel;
            var msg = new List<string>();
            var sns = new List<string>();
            var results = new List<OrderAuditingResultDto>();
            part.msg = msg;
            part.sns = sns;
            part.OrderAuditingResultDtos = results;
            part.orderAuditingResultDtos = results;

            world = new CollisionWorld(null, null, null);
            var ops = new List<dynamic>();
            var paths = new Dictionary<object, SkiaSharp.SKPath>();
            foreach (XmlNode opNode in node.SelectNodes("programs/program/operation"))
            {
                dynamic op = new ExpandoObject();
                var transform = opNode.SelectSingleNode("transform");
                var contour = opNode.SelectSingleNode("contour");
                Dictionary<string, string> attrs = ReadAttributes(opNode.SelectSingleNode("attributes"));
                op.type = (opNode.Attributes?["type"]?.Value ?? "").ToLowerInvariant();
                op.name = opNode.Attributes?["name"]?.Value;
                op.sn = opNode.Attributes?["sequencenum"]?.Value ?? op.name;
                op.attrs = attrs;
                op.x = ReadFloat(transform, "x");
                op.y = ReadFloat(transform, "y");
                op.z = ReadFloat(transform, "z");
                op.orx = ReadFloat(transform, "orx");
                op.ory = ReadFloat(transform, "ory");
                op.orz = ReadFloat(transform, "orz");
                // Horizontal when the tool axis is turned out of the part's plane normal.
                op.hh = op.orx % 180f != 0 || op.ory % 180f != 0;
                // A mill runs from its transform (the centre) to the start of its contour.
                op.cx = op.x;
                op.cy = op.y;
                op.cz = op.z;
                op.sx = contour == null ? op.x : ReadFloat(contour, "x");
                op.sy = contour == null ? op.y : ReadFloat(contour, "y");
                op.x2 = op.x;
                op.y2 = op.y;
                op.z2 = op.z;
                string wgname = attrs.GetOrDefault("wgname");
                op.wgname = wgname;
                if (wgname != null && ignore.Contains(wgname))
                    continue;
                float diameter = float.NaN;
                if (op.type == "drill" && attrs.ContainsKey("diameter"))
                    float.TryParse(attrs["diameter"], NumberStyles.Float, CultureInfo.InvariantCulture, out diameter);
                if (ignoreDiameters.Any(d => Math.Abs(d - diameter) < 0.001f))
                    continue;
                ops.Add(op);
                switch ((string)op.type)
                {
                    case "drill":
                        paths[op] = DrillToGraphicsPath(op);
                        break;
                    case "groove":
                        paths[op] = GrooveToGraphicsPath(op);
                        break;
                    case "mill":
                        paths[op] = MillToGraphicsPath(op);
                        break;
                }
            }
            part.ops = ops;

            void Fault(dynamic a, dynamic b, string text)
            {
                msg.Add(text);
                sns.Add((string)a.sn);
                if (b != null) sns.Add((string)b.sn);
                results.Add(new OrderAuditingResultDto { Barcode = barcode, Msg = text, ErrorLevel = 2, ErrorFrom = ErrorFrom.BySysCode });
            }

            // Operations that leave the part's outline (by more than the detection range).
            float width = bounds.width, height = bounds.height;
            foreach (var op in ops.Where(o => paths.ContainsKey(o)))
            {
                var r = paths[op].Bounds;
                if (r.Left >= -detectionRange && r.Top >= -detectionRange && r.Right <= width + detectionRange && r.Bottom <= height + detectionRange)
                    continue;
                string wg = op.wgname;
                if (allowEdge.Any(t => t.Item1 == wg || t.Item2 == wg))
                    continue;
                Fault(op, null, string.Format("{0} {1}({2}) 超出板件边缘", barcode, (string)op.sn, wg));
            }

            // Operations whose bodies overlap or come closer than the detection range.
            var objects = world.CollisionObjectArray;
            for (int i = 0; i < objects.Count; i++)
            {
                objects[i].CollisionShape.GetAabb(objects[i].WorldTransform, out Vector3 minA, out Vector3 maxA);
                for (int j = i + 1; j < objects.Count; j++)
                {
                    objects[j].CollisionShape.GetAabb(objects[j].WorldTransform, out Vector3 minB, out Vector3 maxB);
                    if (minA.X - detectionRange >= maxB.X || minB.X - detectionRange >= maxA.X
                        || minA.Y - detectionRange >= maxB.Y || minB.Y - detectionRange >= maxA.Y
                        || minA.Z - detectionRange >= maxB.Z || minB.Z - detectionRange >= maxA.Z)
                        continue;
                    dynamic a = objects[i].UserObject, b = objects[j].UserObject;
                    string wgA = a.wgname, wgB = b.wgname;
                    if (wgA != null && wgA == wgB)
                        continue;
                    if (allowCollision.Any(t => (t.Item1 == wgA && t.Item2 == wgB) || (t.Item1 == wgB && t.Item2 == wgA)))
                        continue;
                    Fault(a, b, string.Format("{0} {1}({2}) 与 {3}({4}) 碰撞", barcode, (string)a.sn, wgA, (string)b.sn, wgB));
                }
            }
            return part;
        }

        /// <summary>
        /// Runs the audit script in the scope (part, paras and dto set by the caller). The script adds its
        /// findings to the list "results": audit results, or texts that become results of the part.
        /// </summary>
        public List<OrderAuditingResultDto> ExecutePart(string script, ScriptScope scope)
        {
            var found = new List<object>();
            scope.SetVariable("results", found);
            scope.Engine.Execute(script, scope);
            scope.TryGetVariable("part", out dynamic part);
            string barcode = part == null ? null : ((IDictionary<string, object>)part).GetOrDefault("barcode") as string;
            return found.Where(f => f != null).Select(f => f as OrderAuditingResultDto
                ?? new OrderAuditingResultDto { Barcode = barcode, Msg = f.ToString(), ErrorLevel = 2, ErrorFrom = ErrorFrom.ByCustomPython }).ToList();
        }

        /// <summary>Runs a script file in the scope and returns what it left in "result", as text.</summary>
        public string ExecuteFile(string file, ScriptScope scope)
        {
            scope.Engine.ExecuteFile(file, scope);
            return scope.TryGetVariable("result", out object result) ? result?.ToString() : null;
        }

        /// <summary>The audit script as it runs (blank when there is none); the parameters go into its scope as paras.</summary>
        public string SetupScript(string script, object paras)
        {
            return string.IsNullOrWhiteSpace(script) ? "" : script;
        }

        /// <summary>
        /// Runs the user's audit modules under parentId (in their order) on the part's operations: a module's
        /// Expression picks the operations it looks at, its SubExpression (on their count) decides whether it
        /// reports; a reporting module adds its Message at its ErrorLevel, adds or removes the picked
        /// operations' sequence numbers (UidMode 1 or 2), and its child modules run on the picked operations.
        /// </summary>
        public ReturnObject ExecuteModules(ILocalizationConfiguration L, List<UserModule> modules, object part, OrderItemDetailCreateDto dto, Guid? parentId = null)
        {
            var ret = new ReturnObject
            {
                Barcode = dto?.Barcode,
                AddSns = new List<string>(),
                DelSns = new List<string>(),
                Filters = new List<string>(),
                Modifies = new List<Modify>(),
                OrderAuditingResultDtos = new List<OrderAuditingResultDto>()
            };
            var opts = new List<OptObject>();
            if (part != null)
                foreach (var op in (IEnumerable<dynamic>)((dynamic)part).ops)
                    opts.Add(CreateObject(op, part));
            var messages = new List<string>();
            RunModules(modules, parentId, opts, ret, messages);
            ret.Message = string.Join(",", messages);
            return ret;
        }

        private void RunModules(List<UserModule> modules, Guid? parentId, List<OptObject> opts, ReturnObject ret, List<string> messages)
        {
            foreach (var module in modules.Where(m => m.IsEnable && m.ParentId == parentId).OrderBy(m => m.Sort))
            {
                var paras = module.Parameters ?? new Dictionary<string, string>();
                var expression = paras.GetOrDefault("Expression");
                var picked = string.IsNullOrWhiteSpace(expression) ? opts : opts.Where(o => Fit<OptObject>(expression, o)).ToList();
                var subExpression = paras.GetOrDefault("SubExpression");
                var reports = string.IsNullOrWhiteSpace(subExpression) ? picked.Count > 0 : Fit<SubObject>(subExpression, new SubObject { OptCount = picked.Count });
                if (!reports)
                    continue;
                if (!string.IsNullOrWhiteSpace(expression))
                    ret.Filters.Add(expression);
                int.TryParse(paras.GetOrDefault("ErrorLevel"), out int level);
                var message = paras.GetOrDefault("Message");
                if (!string.IsNullOrWhiteSpace(message))
                {
                    messages.Add(message);
                    ret.ErrorLevel = Math.Max(ret.ErrorLevel, level);
                    ret.OrderAuditingResultDtos.Add(new OrderAuditingResultDto { Barcode = ret.Barcode, Msg = message, ErrorLevel = level, ErrorFrom = ErrorFrom.ByRule });
                }
                switch (paras.GetOrDefault("UidMode"))
                {
                    case "1":
                        ret.AddSns.AddRange(picked.Select(o => o.sn));
                        break;
                    case "2":
                        ret.DelSns.AddRange(picked.Select(o => o.sn));
                        break;
                }
                RunModules(modules, module.KeyId, picked, ret, messages);
            }
        }

        private static bool Fit<T>(string criteria, T row) =>
            new ExpressionEvaluator(TypeDescriptor.GetProperties(typeof(T)), CriteriaOperator.Parse(criteria)).Fit(row);

        private static Dictionary<string, string> ReadAttributes(XmlNode attributes)
        {
            var dict = new Dictionary<string, string>();
            if (attributes == null)
                return dict;
            foreach (XmlNode a in attributes.SelectNodes("attribute"))
            {
                var name = a.Attributes?["name"]?.Value;
                if (name != null)
                    dict[name] = a.Attributes["value"]?.Value;
            }
            return dict;
        }

        private static float ReadFloat(XmlNode node, string name)
        {
            var text = node?.Attributes?[name]?.Value;
            return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : 0f;
        }
    }
}
