/*
 * Builds two DXF drawings for one order from its item detail transforms: a product drawing, where
 * each part's outline and machining are placed by the part and article rotations and offsets, and
 * a parts drawing, where the same geometry is laid out flat in rows with a text label.
 * GetDxfDocument fetches the transforms and walks them in order. It passes a shared X/Y layout
 * cursor by reference into GetDxfData, which draws the outline and then calls Getprogram to add
 * drills, grooves, pockets and inside mills read from the part's XML. TransForm positions every
 * shape, switching on a mode flag: 0 for assembled placement, 2 for the row layout.
 */
using ELTATO;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.SplitOrder.ItemDetailTransformContours;
using Fentavan.SplitOrder.ItemDetailTransforms;
using Newtonsoft.Json.Linq;
using netDxf;
using netDxf.Entities;
using Polly;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.XPath;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    /// <summary>
    /// Registered with ABP as a transient dependency, so each resolve gets its own instance; no
    /// layout state is kept between calls because the cursor lives in GetDxfDocument.
    /// </summary>
    public class DXFMananger : ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Source of the transforms, each with its contour segments, placement values, dimensions
        /// and optional part XML.
        /// </summary>
        private readonly IItemDetailTransformsAppService _itemDetailTransformsAppService;

        public DXFMananger(ILocalizationConfiguration l, 
            IItemDetailTransformsAppService itemDetailTransformsAppService)
        {
            L = l;
             _itemDetailTransformsAppService = itemDetailTransformsAppService;
        }

        /// <summary>
        /// Returns the product drawing first and the parts drawing second; an order with no
        /// transforms yields two empty documents with their names set.
        /// </summary>
        public async Task<List<DxfDocument>> GetDxfDocument(string orderId)
        {
            var itemDetailTransformsAppService = await _itemDetailTransformsAppService
                .GetListAsync(new GetItemDetailTransformsInput() { 
                    OrderId = orderId
                });

            DxfDocument orderDxf = new DxfDocument
            {
                Name = orderId + "_product.dxf"
            };
            DxfDocument partDxf = new DxfDocument
            {
                Name = orderId + "_parts.dxf"
            };
            // Layout cursor shared by all parts of this order: X moves right along a row, Y grows
            // by row and is applied as a downward offset.
            double X = 0;
            double Y = 0;
            foreach (var itemDetailTransform in itemDetailTransformsAppService.Items)
            {
                GetDxfData(orderDxf, partDxf, ref X, ref Y, itemDetailTransform);
            }
            return new List<DxfDocument>() { orderDxf, partDxf };
        }

        /// <summary>
        /// Draws one part into both documents and then advances the layout cursor; the cursor
        /// values used for drawing are those from before this call's update.
        /// </summary>
        private void GetDxfData(DxfDocument orderDxf, DxfDocument partDxf,
            ref double addL, ref double addh, 
            ItemDetailTransformDto part)
        {
            Polyline2D polyline = new Polyline2D();
            Polyline2D partPolyline = new Polyline2D();

            double bulge = 0;
            // Each contour entry contributes its start point with its SBulge, or 0 when null, and
            // the last entry also adds its end point (SegX, SegY) with no bulge. For example,
            // three segments give four vertices. An empty list leaves both polylines without
            // vertices.
            for (int i = 0; i < part.ItemDetailTransformContourDtos.Count(); i++)
            {
                var item = part.ItemDetailTransformContourDtos[i];
                bulge = item.SBulge ?? 0;
                polyline.Vertexes.Add(new Polyline2DVertex(item.StartX, item.StartY, bulge));
                partPolyline.Vertexes.Add(new Polyline2DVertex(item.StartX, item.StartY, bulge)); ;
                if (i== part.ItemDetailTransformContourDtos.Count() - 1)
                {
                    polyline.Vertexes.Add(new Polyline2DVertex(item.SegX, item.SegY));
                    partPolyline.Vertexes.Add(new Polyline2DVertex(item.SegX, item.SegY));
                }
            }
          
            // The part height becomes the extrusion thickness along +Z for both outlines.
            polyline.Thickness = part.Height;
            polyline.Normal = Vector3.UnitZ;


            partPolyline.Thickness = part.Height;
            partPolyline.Normal = Vector3.UnitZ;

            // The product copy is rotated and moved into its assembled position, while the parts
            // copy is only shifted to its slot in the flat row layout.
            TransForm(addL, addh, part, polyline);
            TransForm(addL, addh, part, partPolyline,2);

            // The label is "DetailName||Barcode" with text height 15 at (20, 40). It is rotated a
            // quarter turn about the Z axis through the origin before the layout shift, and it
            // goes only into the parts drawing.
            MText description = new MText("" + part.DetailName + "||" + part.Barcode, new Vector3(20, 40, 0), 15,0);
            description.TransformBy(Matrix3.RotationZ(Math.PI / 2), Vector3.Zero);
            TransForm(addL, addh, part, description,2);

            orderDxf.Entities.Add(polyline);
            partDxf.Entities.Add(partPolyline);
            partDxf.Entities.Add(description);


            // Machining is added with the same cursor values as the outline, so holes and pockets
            // line up with the outline in each drawing.
            Getprogram(addL, addh, orderDxf, part);
            Getprogram(addL, addh, partDxf, part, 2);

            // The row break is checked before this part's width is added, so a row can run past
            // 4000. Example: at addL 3900, a 600-wide part moves the cursor to 4700; the next part
            // is drawn at 4700, and only after it does the cursor return to 0 with addh raised by
            // that part's Depth plus 1000.
            if (addL> 4000)
            {
                addL = 0;
                addh = addh + part.Depth + 1000;
            }
            else
            {
                // Leaves a 200 gap between neighbouring parts in a row.
                addL = addL + part.Width + 200;
            }
            
        }

        /// <summary>
        /// Shapes are built in the part's local frame from each operation's own transform, then
        /// placed with TransForm in the mode passed in. The type parameter is forwarded unchanged,
        /// so 0 gives assembled placement and 2 gives the row layout.
        /// </summary>
        private void Getprogram(double addl, double addh,  DxfDocument orderDxf, ItemDetailTransformDto part, int type=0)
        {
            if (string.IsNullOrEmpty(part.PartXml))
            {
                return;
            }

            // XDocument.Parse throws on malformed XML, so a bad PartXml stops the whole order's
            // export.
            var xdoc = XDocument.Parse(part.PartXml);
            if (xdoc == null)
                return;

            // Only the first program element under pxmPart/programs is read.
            var program = xdoc.XPathSelectElement("pxmPart/programs/program");

            if (program != null)
            {
                double bulge = 0;

                #region drill
                // Round pockets are drawn the same way as drills, as circles.
                var drills = program.XPathSelectElements("operation[@type='drill' or @type='pocket circ']").ToList();
                foreach (var drill in drills)
                {
                    var trasform = drill.Element("transform");
                    var depth = drill.XPathSelectElement("attributes/attribute[@name='depth']").Attribute("value").Value;
                    // Depth is read with double.Parse and throws if unparsable, while a bad
                    // diameter silently becomes 0 and gives a zero-radius circle; a missing
                    // attribute element throws in either case.
                    double.TryParse(drill.XPathSelectElement("attributes/attribute[@name='diameter']").Attribute("value").Value, out double diameter);

                    Circle circle = new Circle();
                    circle.Thickness = double.Parse(depth);
                    circle.Normal = Vector3.UnitZ;
                    circle.Radius = diameter/2;
                    circle.Center = new Vector3();
                    float orx = AttrToFloat(trasform, "orx");
                    float ory = AttrToFloat(trasform, "ory");
                    float orz = AttrToFloat(trasform, "orz");
                    // Rotations are in degrees and applied about the origin in X, Y, Z order
                    // before the translation; changing this order moves the shape, because
                    // rotations do not commute.
                    circle.TransformBy(Matrix3.RotationX(orx * Math.PI / 180),
                          Vector3.Zero);
                    circle.TransformBy(Matrix3.RotationY(ory * Math.PI / 180),
                        Vector3.Zero);
                    circle.TransformBy(Matrix3.RotationZ(orz * Math.PI / 180),
                         Vector3.Zero);
                    circle.TransformBy(Matrix3.Identity, new Vector3(AttrToFloat(trasform, "x"), AttrToFloat(trasform, "y"), AttrToFloat(trasform, "z")));

                    // The operation's own transform is applied first, and only then the part-level
                    // placement, so the operation is positioned relative to the part.
                    TransForm(addl, addh, part, circle,type);
                    orderDxf.Entities.Add(circle);

                }
                #endregion

                #region groove
                // A groove is a closed rectangle that starts at the local origin and runs along +X
                // for its length, centred on the X axis. Example: length 100 and width 8 give
                // (0,-4), (100,-4), (100,4), (0,4) and back to (0,-4).
                var grooves = program.XPathSelectElements("operation[@type='groove']").ToList();
                foreach (var groove in grooves)
                {
                    var trasform = groove.Element("transform");
                    var length = groove.XPathSelectElement("attributes/attribute[@name='length']").Attribute("value").Value;
                    var width = groove.XPathSelectElement("attributes/attribute[@name='width']").Attribute("value").Value;
                    var depth = groove.XPathSelectElement("attributes/attribute[@name='depth']").Attribute("value").Value;

                    // float.TryParse without a culture uses the current culture; failed values
                    // become 0 and collapse the rectangle.
                    float.TryParse(width, out float ws);
                    float.TryParse(length, out float cs);

                    Polyline2D polyline = new Polyline2D();
                    Vector3 vector = new Vector3();
                    polyline.Vertexes.Add(new Polyline2DVertex(vector.X, vector.Y - ws * 0.5));

                    polyline.Vertexes.Add(new Polyline2DVertex(vector.X + cs, vector.Y - ws * 0.5));
                    polyline.Vertexes.Add(new Polyline2DVertex(vector.X + cs, vector.Y + ws * 0.5));
                    polyline.Vertexes.Add(new Polyline2DVertex(vector.X, vector.Y + ws * 0.5));
                    // The first corner is repeated to close the outline instead of setting a
                    // closed flag.
                    polyline.Vertexes.Add(new Polyline2DVertex(vector.X , vector.Y - ws*0.5));
                    polyline.Thickness = double.Parse(depth);
                    polyline.Normal = Vector3.UnitZ;
                    float orx = AttrToFloat(trasform, "orx");
                    float ory = AttrToFloat(trasform, "ory");
                    float orz = AttrToFloat(trasform, "orz");
                    polyline.TransformBy(Matrix3.RotationX(orx * Math.PI / 180),
                          Vector3.Zero);
                    polyline.TransformBy(Matrix3.RotationY(ory * Math.PI / 180),
                        Vector3.Zero);
                    polyline.TransformBy(Matrix3.RotationZ(orz * Math.PI / 180),
                         Vector3.Zero);
                    polyline.TransformBy(Matrix3.Identity, new Vector3(AttrToFloat(trasform, "x"), AttrToFloat(trasform, "y"), AttrToFloat(trasform, "z")));

                    TransForm(addl, addh, part, polyline,type);
                    orderDxf.Entities.Add(polyline);
                }
                #endregion

                #region rect
                // A rectangular pocket is centred on the local origin rather than starting at it.
                // Example: length 100 and width 40 give corners (-50,-20), (50,-20), (50,20) and
                // (-50,20), closed back at (-50,-20).
                var rects = program.XPathSelectElements("operation[@type='pocket rect']").ToList();
                foreach (var groove in rects)
                {
                    var trasform = groove.Element("transform");
                    var length = groove.XPathSelectElement("attributes/attribute[@name='length']").Attribute("value").Value;
                    var width = groove.XPathSelectElement("attributes/attribute[@name='width']").Attribute("value").Value;
                    var depth = groove.XPathSelectElement("attributes/attribute[@name='depth']").Attribute("value").Value;

                    float.TryParse(width, out float ws);
                    float.TryParse(length, out float cs);

                    Polyline2D polyline = new Polyline2D();
                    Vector3 vector = new Vector3();
                    polyline.Vertexes.Add(new Polyline2DVertex(vector.X - cs * 0.5, vector.Y - ws * 0.5));

                    polyline.Vertexes.Add(new Polyline2DVertex(vector.X + cs * 0.5, vector.Y - ws * 0.5));
                    polyline.Vertexes.Add(new Polyline2DVertex(vector.X + cs * 0.5, vector.Y + ws * 0.5));
                    polyline.Vertexes.Add(new Polyline2DVertex(vector.X - cs * 0.5, vector.Y + ws * 0.5));
                    polyline.Vertexes.Add(new Polyline2DVertex(vector.X - cs * 0.5, vector.Y - ws * 0.5));
                    polyline.Thickness = double.Parse(depth);
                    polyline.Normal = Vector3.UnitZ;
                    float orx = AttrToFloat(trasform, "orx");
                    float ory = AttrToFloat(trasform, "ory");
                    float orz = AttrToFloat(trasform, "orz");
                    polyline.TransformBy(Matrix3.RotationX(orx * Math.PI / 180),
                          Vector3.Zero);
                    polyline.TransformBy(Matrix3.RotationY(ory * Math.PI / 180),
                        Vector3.Zero);
                    polyline.TransformBy(Matrix3.RotationZ(orz * Math.PI / 180),
                         Vector3.Zero);
                    polyline.TransformBy(Matrix3.Identity, new Vector3(AttrToFloat(trasform, "x"), AttrToFloat(trasform, "y"), AttrToFloat(trasform, "z")));

                    TransForm(addl, addh, part, polyline,type);
                    orderDxf.Entities.Add(polyline);
                }
                #endregion

                #region mill inside
                var mills = program.XPathSelectElements("operation[@type='mill']").ToList();
                foreach (var mill in mills)
                {
                    // Only mills whose milltype is exactly "inside closed" are drawn; every other
                    // mill is skipped.
                    var attributes = mill.XPathSelectElement("attributes/attribute[@name='milltype']").Attribute("value").Value;
                    if (attributes != "inside closed")
                        continue;

                    var trasform = mill.Element("transform");
                    var depth = mill.XPathSelectElement("attributes/attribute[@name='depth']").Attribute("value").Value;
                    Polyline2D polyline = new Polyline2D();
                    var contour = mill.XPathSelectElement("contour");

                    // The contour element's own x/y attributes are the start point, and each child
                    // element is a following point.
                    var vms = contour.Elements().ToList();
                    bulge = 0;
                    for (int i = 0; i < vms.Count(); i++)
                    {
                        var vm = vms[i];
                        // The start vertex takes the bulge stored on the first child, because that
                        // bulge describes the arc leading into that child.
                        if (i == 0)
                        {
                            polyline.Vertexes.Add(new Polyline2DVertex(double.Parse(contour.Attribute("x").Value),
                                                                       double.Parse(contour.Attribute("y").Value),
                                                                       double.Parse(vm.Attribute("bulge")?.Value ?? "0")));
                        }

                        // Each child vertex carries the next child's bulge, and the last one gets
                        // 0. Example: a start at (0,0) with children A(b1) and B(b2) gives
                        // vertices (0,0,b1), (A,b2), (B,0).
                        if (i >= vms.Count() - 1)
                        {
                            bulge = 0;
          
                        }
                        else
                            bulge = double.Parse(vms[i + 1].Attribute("bulge")?.Value ?? "0");
                        polyline.Vertexes.Add(new Polyline2DVertex(double.Parse(vm.Attribute("x").Value),
                                                                   double.Parse(vm.Attribute("y").Value),
                                                                   bulge));
                    }

                    polyline.Thickness = double.Parse(depth);
                    polyline.Normal = Vector3.UnitZ;
                    float orx = AttrToFloat(trasform, "orx");
                    float ory = AttrToFloat(trasform, "ory");
                    float orz = AttrToFloat(trasform, "orz");
                    polyline.TransformBy(Matrix3.RotationX(orx * Math.PI / 180),
                          Vector3.Zero);
                    polyline.TransformBy(Matrix3.RotationY(ory * Math.PI / 180),
                        Vector3.Zero);
                    polyline.TransformBy(Matrix3.RotationZ(orz * Math.PI / 180),
                         Vector3.Zero);
                    polyline.TransformBy(Matrix3.Identity, new Vector3(AttrToFloat(trasform, "x"), AttrToFloat(trasform, "y"), AttrToFloat(trasform, "z")));

                    TransForm(addl, addh, part, polyline,type);
                    orderDxf.Entities.Add(polyline);
                }
                #endregion
            }


        }

        /// <summary>
        /// Mode 0 applies the part's rotation and offset and then the article's; mode 2 only shifts
        /// by the layout cursor; any other value leaves the shape unchanged.
        /// </summary>
        private static void TransForm(double addl, double addh, ItemDetailTransformDto part,EntityObject shape,int type = 0)
        {
            if (type == 0)
            {
                // Angles are in degrees and converted to radians, with each rotation made about
                // the world origin.
                shape.TransformBy(Matrix3.RotationX(part.Orx * Math.PI / 180),
                     Vector3.Zero);
                // 在Y轴上旋转
                shape.TransformBy(Matrix3.RotationY(part.Ory * Math.PI / 180),
                    Vector3.Zero);
                // 在 Z 轴上旋转
                shape.TransformBy(Matrix3.RotationZ(part.Orz * Math.PI / 180),
                     Vector3.Zero);

                shape.TransformBy(Matrix3.Identity, new Vector3((double)part.X, (double)part.Y, (double)part.Z));

                // The article rotation is applied after the part has been moved, so it also swings
                // the part's offset around the origin.
                shape.TransformBy(Matrix3.RotationX(part.ArticleOrx * Math.PI / 180),
                     Vector3.Zero);
                // 在Y轴上旋转
                shape.TransformBy(Matrix3.RotationY(part.ArticleOry * Math.PI / 180),
                    Vector3.Zero);
                // 在 Z 轴上旋转
                shape.TransformBy(Matrix3.RotationZ(part.ArticleOrz * Math.PI / 180),
                     Vector3.Zero);
                shape.TransformBy(Matrix3.Identity, new Vector3((double)part.ArticleX, (double)part.ArticleY, (double)part.ArticleZ));
            }
            else if(type==2)
            {
                // Rows go toward negative Y, so each new row is drawn below the previous one.
                shape.TransformBy(Matrix3.Identity, new Vector3(addl, -addh, 0));
            }
          
        }

        /// <summary>
        /// Returns 0 when the value does not parse; a missing attribute throws because .Value is
        /// read without a null check.
        /// </summary>
        private float AttrToFloat(XElement element, string attr)
        {
            float.TryParse(element.Attribute(attr).Value, out float result);
            return result;
        }

    }

}
