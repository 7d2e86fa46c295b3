/*
 * Builds a component tree from a parametric model JSON and its nested subModels. Each call creates
 * a Models node, reads its box size, rotation and centre, places it with OriginConversionNew, then
 * writes outline, size, absolute rotation, top rotation and geometry back into the same JSON for
 * the rule checks. Calls without a parent add the node to order.ItemList and widen the order
 * bounds; nested calls add it to the parent's Items. Children are converted only after their
 * parent, so the parent's AbsRotate and StartT are already set when they are read.
 */
using Fentavan.AssemblyDataAnalysis.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace Fentavan.AssemblyDataAnalysis.Helper
{
    public static partial class KJLJsonHelper
    {
        /// <summary>
        /// 解析参数化模型(paramModel)及其 subModels 为构件树：顶层模型加入 order.ItemList，子模型加入父构件的 Items。
        /// 每个模型取 boxSize、position(相对父模型中心)、rotateDegree(或弧度 rotate)、轮廓路径和参数，
        /// 并把轮廓(lineAll)、尺寸(size)、绝对变换(absRotate)、顶层旋转(topRotX/Y/Z)和几何体(Geometry)写回模型 JSON 供规则检查计算距离。
        /// </summary>
        /// <param name="index">顶层模型序号(从 4901 起)</param>
        /// <param name="model">当前模型 JSON</param>
        /// <param name="topModel">所属顶层模型 JSON</param>
        /// <param name="parentModel">父模型 JSON(顶层时为自身)</param>
        /// <param name="order">订单</param>
        /// <param name="parent">父构件，顶层为 null</param>
        /// <param name="top">所属顶层构件，顶层为 null</param>
        /// <param name="pageConfig">页面显示配置</param>
        private static void GetSubModels(int index, dynamic model, dynamic topModel, dynamic parentModel, Order order, Models.Models parent, Models.Models top, PageConfig pageConfig)
        {
            JObject json = (JObject)model;
            // RowId is read from parent.Items.Count before this node is added, so children number
            // from zero: index 4901 gives "0", and that node's third child gives "0-2".
            var dto = new Models.Models
            {
                Index = index,
                ProductCode = json["modelBrandGoodCode"]?.ToString() ?? "",
                ProductName = json["modelName"]?.ToString() ?? "",
                ProductMat = json["textureName"]?.ToString() ?? "",
                ProdCatId = json["prodCatId"]?.ToString() ?? "",
                RowId = parent == null ? (index - 4901).ToString() : parent.RowId + "-" + parent.Items.Count
            };
            dto.BoxSize = new Size3D(Number(json["boxSize"], "x"), Number(json["boxSize"], "y"), Number(json["boxSize"], "z"));
            dto.Size = new Size3D(dto.BoxSize.X, dto.BoxSize.Y, dto.BoxSize.Z);

            // 角度：优先取 rotateDegree，否则 rotate 为弧度
            double toDegree = json["rotateDegree"] != null ? 1 : 180 / Math.PI;
            JToken rotate = json["rotateDegree"] ?? json["rotate"];
            // rotateDegree is used as is; otherwise rotate is taken as radians, so 1.5708 becomes
            // about 90.
            dto.Rotate = new Transform(Number(rotate, "x") * toDegree, Number(rotate, "y") * toDegree, Number(rotate, "z") * toDegree);
            // Absolute angles are summed per axis, e.g. a parent Z of 90 plus a child Z of 90
            // gives 180.
            dto.AbsRotate = parent == null
                ? new Transform(dto.Rotate.RotX, dto.Rotate.RotY, dto.Rotate.RotZ)
                : new Transform(parent.AbsRotate.RotX + dto.Rotate.RotX, parent.AbsRotate.RotY + dto.Rotate.RotY, parent.AbsRotate.RotZ + dto.Rotate.RotZ);

            if (json["paramPlankPath"] != null || json["parameters"] != null)
            {
                LineHelper.GetLines(model, dto.LineAll);
            }
            // Runs after LineAll is filled and AbsRotate is set, because the conversion shifts the
            // start by negative outline X/Y minima and rotates by the parent's AbsRotate.
            OriginConversionNew(dto, new Vector3(Number(json["position"], "x"), Number(json["position"], "y"), Number(json["position"], "z")), parent);
            GetDiyParam(model, dto, pageConfig);

            // 规则检查按这些值计算模型间距离；没有轮廓路径的模型取外框底面
            var outline = dto.LineAll.Count > 0 || dto.BoxSize.Z == 0 ? dto.LineAll : new ShapeGeometry(new Size3D(dto.BoxSize.X, dto.BoxSize.Y, dto.BoxSize.Z)).Shapes[0].Lines;
            json["lineAll"] = JToken.FromObject(outline);
            json["size"] = JToken.FromObject(dto.Size);
            json["absRotate"] = JToken.FromObject(dto.AbsRotate);
            json["topRotX"] = dto.AbsRotateT.RotX;
            json["topRotY"] = dto.AbsRotateT.RotY;
            json["topRotZ"] = dto.AbsRotateT.RotZ;
            if (outline.Count > 0)
            {
                // 绝对坐标下的几何体，规则条件按它计算模型间的碰撞和距离
                dto.Geometry = RuleHelper.ModelToShapeGeometry(model);
                dto.Geometry.RotX = dto.AbsRotate.RotX;
                dto.Geometry.RotY = dto.AbsRotate.RotY;
                dto.Geometry.RotZ = dto.AbsRotate.RotZ;
                json["Geometry"] = JsonConvert.SerializeObject(dto.Geometry);
            }

            if (parent == null)
            {
                GetOrderHeaderParam(model, order, pageConfig);
                // Must run before the Add, since UpdateBounds treats an empty ItemList as the
                // first item.
                UpdateBounds(order, dto);
                order.ItemList.Add(dto);
            }
            else
            {
                parent.Items.Add(dto);
            }

            if (json["subModels"] is JArray subModels)
            {
                foreach (dynamic subModel in subModels)
                {
                    // For children of a top-level node top is still null, so that node becomes
                    // their top.
                    GetSubModels(index, subModel, topModel, model, order, dto, top ?? dto, pageConfig);
                }
            }

            if (parent == null)
            {
                // Runs once the whole subtree has been built.
                PXMHelper.FillPXM_B(order, dto, index, model);
            }
        }

        private static double Number(JToken token, string name)
        {
            // A missing token, a missing property or a JSON null all read as 0.
            JToken value = token?[name];
            return value == null || value.Type == JTokenType.Null ? 0 : value.Value<double>();
        }

        /// <summary>
        /// 订单外框：第一个顶层构件定初值，之后取并集
        /// </summary>
        private static void UpdateBounds(Order order, Models.Models dto)
        {
            Vector3 start = dto.AbsPosition;
            Size3D size = dto.BoxSize.Trans(dto.AbsRotate.RotX, dto.AbsRotate.RotY, dto.AbsRotate.RotZ);
            // The rotated size can be negative, so end may lie below start. Example: start X 100
            // and size X -600 give end -500, and the bounds take -500 and 100.
            Vector3 end = start + new Vector3(size.X, size.Y, size.Z);
            bool first = order.ItemList.Count == 0;
            order.MinX = first ? Math.Min(start.X, end.X) : Math.Min(order.MinX, Math.Min(start.X, end.X));
            order.MinY = first ? Math.Min(start.Y, end.Y) : Math.Min(order.MinY, Math.Min(start.Y, end.Y));
            order.MinZ = first ? Math.Min(start.Z, end.Z) : Math.Min(order.MinZ, Math.Min(start.Z, end.Z));
            order.MaxX = first ? Math.Max(start.X, end.X) : Math.Max(order.MaxX, Math.Max(start.X, end.X));
            order.MaxY = first ? Math.Max(start.Y, end.Y) : Math.Max(order.MaxY, Math.Max(start.Y, end.Y));
            order.MaxZ = first ? Math.Max(start.Z, end.Z) : Math.Max(order.MaxZ, Math.Max(start.Z, end.Z));
        }
    }
}
