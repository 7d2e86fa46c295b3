/*
 * Builds a nested order document for one order: a single room holding products, and each product
 * holding panel objects with their holes, grooves, type millings and milling points.
 * GetJsonTemplate loads order items, detail rows, edges and transforms from four services keyed by
 * the order id, and converts the XML machining file at pxmPath into parts once. It then walks each
 * item and its details, matching transforms and parts by barcode. Hole, groove and macro
 * coordinates are turned 180 degrees about the origin with PointRotate and shifted by the offset
 * TranRotateBoard derives from the part contour. One counter runs across every feature of every
 * detail in the call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.Drawing;
using Fentavan.Drawing.Domain.Dtos;
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.ViewModels;
using Fentavan.SplitOrder.Edges;
using Fentavan.SplitOrder.ItemDetailTransforms;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItems;
using PART = Fentavan.Drawing.Domain.Models.PART;

namespace Fentavan.iShare.Client.Forms.CamCenter.MachiningTypes.ViewModel
{
    /// <summary>
    /// Registered through ABP as a transient dependency, so every resolution gets a new instance.
    /// The four injected services are read only by GetJsonTemplate, and every query is filtered by
    /// the same order id.
    /// </summary>
    public class JsonTemplate : Volo.Abp.DependencyInjection.ITransientDependency
    {
        private readonly IOrderItemDetailAppService _orderItemDetailAppService;
        private readonly IOrderItemAppService  _orderItemAppService;
        private readonly IItemDetailTransformsAppService _itemDetailTransformsAppService;
        private readonly IEdgeAppService _edgeAppService;
        public JsonTemplate(IOrderItemDetailAppService orderItemDetailAppService, IOrderItemAppService orderItemAppService, IItemDetailTransformsAppService itemDetailTransformsAppService, IEdgeAppService edgeAppService)
        {
            _edgeAppService= edgeAppService;
            _orderItemAppService = orderItemAppService;
            _orderItemDetailAppService = orderItemDetailAppService;
            _itemDetailTransformsAppService = itemDetailTransformsAppService;
        }

        /// <summary>
        /// 获取json格式的数据
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="pxmPath"></param>
        /// <param name="languagesType">语种</param>
        /// <returns></returns>
        public async Task<JsonTemplateDto> GetJsonTemplate(string orderId,string pxmPath, LanguagesType languagesType) 
        {
            // The header fields are fixed defaults: only OrderRowNo carries caller data (the order
            // id), and OrderRowCount is always 1.
            var jsonTemplateDto = new JsonTemplateDto();
            jsonTemplateDto.OrderRowID = 0;
            jsonTemplateDto.OrderRowNo = orderId;
            jsonTemplateDto.OrderRowName = "";
            jsonTemplateDto.OrderRowBrand = "";
            jsonTemplateDto.OrderRowSeries = "";
            jsonTemplateDto.OrderRowCount = 1;
            jsonTemplateDto.OrderRowTypeId = 0;
            // The four service calls are awaited one after another. All of them finish before any
            // mapping starts, so later lookups run against in-memory lists.
            var orderItems = await _orderItemAppService.GetOrderItemListAsync(orderId);
            var query = await _orderItemDetailAppService.GetListAsync(new GetOrderItemDetailsInput() {OrderId = orderId});
            // Keeps only detail rows whose SysType equals 3 and unwraps them to the detail
            // objects. Distinct then drops repeats as judged by the detail type's own equality.
            var orderItemDetails= query.Items.Where(m => m.OrderItemDetail.SysType == 3).Select(m=>m.OrderItemDetail).ToList().Distinct().ToList();
            var edgeItems = await _edgeAppService.GetListAsync(new GetEdgesInput()
            {
                OrderId = orderId,
            });
            var itemDetailTransform =
                await _itemDetailTransformsAppService.GetListAsync(
                    new GetItemDetailTransformsInput() {OrderId = orderId});
            // g ends up holding exactly one room, and product collects the products of every order
            // item in that one room.
            var g = new List<OrderRoom>();
            var product = new List<Product>();
     
            // A single room object is shared by all order items. Each iteration overwrites its
            // name, so the room keeps the ProductInfo5 of the last item. With no order items it is
            // added unnamed and without a product list assigned here.
            OrderRoom orderRoom = new OrderRoom();
            // This running index is never reset inside the call. Holes, grooves, type millings and
            // milling points of all details and all items advance it, so HoleIndex and GrooveIndex
            // values are distinct across the whole document, not per panel.
            int num = 0;//孔的计数器
            // These file parameters (2400 by 1200, cut size off, caller's language) are passed
            // unchanged to the converter that turns the XML at pxmPath into the part list.
            FileParameter file = new FileParameter();
            file.Width = 2400;
            file.Height = 1200;
            file.languagesType = languagesType;
            file.IsCutSize = false;
            // The file is converted once per call, and the resulting part list is searched by
            // barcode for every detail below.
            var paList = Drawing.ProcessFileFactory.ConvertXMLTOMprFile(pxmPath, file);
            foreach (var item in orderItems)
            {
             
                orderRoom.OrderRoomName = item.ProductInfo5;
                Product itemProduct=new Product();
                itemProduct.ProductName=item.ProductInfo4;
                // The details of this item are picked by OrderItemId. An item with no matching
                // details still yields a product with an empty object list.
                var sum = orderItemDetails.Where(m=>m.OrderItemId==item.Id).ToList();
                var h = new List<ObjectList>();
               
                foreach (var itemDetail in sum)
                {
                    var o = new ObjectList();
                    o.ID = itemDetail.Barcode;
                    var value = item.ProductInfo10;
                    // ParentID and TopParentID are the first and last characters of ProductInfo10,
                    // taken only when it is longer than two characters. For example "A12" gives
                    // ParentID "A" and TopParentID "2". A value of length one or two leaves both
                    // unset.
                    if (value.Length > 2)
                    {
                        o.ParentID = value.Substring(0, 1);
                        o.TopParentID = value.Substring(value.Length-1, 1);
                    }
                    o.Title0 = itemDetail.DetailName;
                    o.Title1 = itemDetail.DetailName;
                    o.Title2 = itemDetail.DetailName;
                    o.FullIndex = item.ProductInfo10;
                    o.Code = itemDetail.Ncno;
                    o.BarCode = itemDetail.Barcode;
                    o.ObjectTypeID = itemDetail.DetailType;
                    // Each nullable dimension is copied only when present, so a missing length,
                    // width or thickness leaves the matching size field at its default.
                    if (itemDetail.Fleng != null)
                    {
                        o.SX = (float) itemDetail.Fleng;
                    }
                    if (itemDetail.Fwidth != null)
                    {
                        o.SY = (float) itemDetail.Fwidth;
                    }
                    if (itemDetail.Fthk != null)
                    {
                        o.SZ = (float) itemDetail.Fthk;
                    }
                    // The display text is built only when all three finished dimensions exist,
                    // e.g. length 600, width 400, thickness 18 gives "600*400*18".
                    if (itemDetail.Fleng!=null&& itemDetail.Fwidth != null&& itemDetail.Fthk != null)
                    {
                        o.DisPlaySize = itemDetail.Fleng+"*"+itemDetail.Fwidth+"*"+itemDetail.Fthk;
                    }
                    if (itemDetail.Cleng != null)
                    {
                        o.CutX = (float) itemDetail.Cleng;
                    }
                    if (itemDetail.Cwidth != null)
                    {
                        o.CutY = (float) itemDetail.Cwidth;
                    }
                    if (itemDetail.Cthk != null)
                    {
                        o.CutZ = (float) itemDetail.Cthk;
                    }

                    // The transform is matched by barcode. Only the first match is used, and
                    // without one the position and angle fields stay at their defaults.
                    var detail = itemDetailTransform.Items.Where(m => m.Barcode == itemDetail.Barcode).FirstOrDefault();
                    if (detail!=null)
                    {
                        o.PX = detail.X;
                        o.PY = detail.Y;
                        o.PZ = detail.Z;
                        o.AX = detail.Orx;
                        o.AY = detail.Ory;
                        o.AZ = detail.Orz;
                    }
               
                    o.MaterialName = itemDetail.Matname;
                    o.MaterialID = 1;
                    o.MaterialCode = itemDetail.MatOrderId;
                    o.PlasticMaterialCode = itemDetail.SurfTOrderid;
                    o.PlasticMaterialName = itemDetail.Surftnam;
                    o.MaterialColorName = itemDetail.SurfTComment;
                    // Each dimension is divided by 1000 before multiplying. For example, length
                    // 600 and Width 400 give an AreaXY of 0.6 * 0.4 = 0.24, and with thickness 18
                    // the Volume is 0.24 * 0.018 = 0.00432.
                    o.AreaXY = (float) (itemDetail.Fleng/1000 * (itemDetail.Width/1000));
                    o.AreaXZ = (float) (itemDetail.Fleng / 1000 * (itemDetail.Fthk / 1000));
                    o.AreaYZ = (float) (itemDetail.Width/1000 * (itemDetail.Fthk/1000));
                    o.Volume = (float) ((itemDetail.Fleng / 1000 * (itemDetail.Width / 1000))*(itemDetail.Fthk / 1000));
                    o.Weight = itemDetail.Weight;
                    o.Count = itemDetail.Cnt;
                    o.Unit = itemDetail.Info1;
                    o.CraftID = 0;
                    o.CraftCode = null;
                    o.CraftRemark = null;
                    o.MakeTask = 0;
                    o.IsAccurate = itemDetail.Ispec;
                    o.HasHorizontalHole = 0;
                    o.DoorDirection = item.ProductInfo1;
                    o.GrooveRemark = null;
                    o.GapRemark = null;
                    // Edge rows are matched to this detail by equality on the detail object and
                    // ordered by profile number. Profile numbers 1 to 4 are then looked up one by
                    // one.
                    var edges = edgeItems.Items.Where(m => m.OrderItemDetail == itemDetail).OrderBy(m=>m.Edge.Prfno).ToList();
                    var first = edges.Where(m => m.Edge.Prfno == 1).FirstOrDefault();
                    var second = edges.Where(m => m.Edge.Prfno == 2).FirstOrDefault();
                    var third = edges.Where(m => m.Edge.Prfno == 3).FirstOrDefault();
                    var fourth = edges.Where(m => m.Edge.Prfno == 4).FirstOrDefault();
                    // Each edge field receives the profile number itself as text, e.g. "1" for the
                    // first. A missing profile leaves its field unset, so these fields record
                    // which of the four profiles exist.
                    if (first!=null)
                    {
                        o.EdgeFirst = first.Edge.Prfno.ToString();
                    }
                    if (second != null)
                    {
                        o.EdgeSecond = second.Edge.Prfno.ToString();
                    }
                    if (third != null)
                    {
                        o.EdgeThird = third.Edge.Prfno.ToString();
                    }
                    if (fourth != null)
                    {
                        o.EdgeFourth = fourth.Edge.Prfno.ToString();
                    }
                    o.EdgeRemark = null;
                    o.HasStripes = 0;
                    o.Texture = itemDetail.Matgrid;
                    o.BarcodeRule = 1;
                    
            
                    // Finds the machining part whose header barcode equals this detail's barcode.
                    // The part list is copied to a new list for each search.
                    PART pa = paList.ToList().Where(m => m.HEADER.BARCODE== itemDetail.Barcode).FirstOrDefault();
                 
                    var paa = paList.ToList().Where(m => m.HEADER.BARCODE == itemDetail.Barcode).ToList();
              

                    // A detail with no matching part, or a part without machining items, is added
                    // with only the fields set above and no hole, groove or milling lists.
                    if (paa == null || pa == null || pa.MACHININGITEMS == null)
                    {
                        h.Add(o);
                        continue;
                    }
                    List<Hole> holeList = new List<Hole>();
                    List<Groove> grooveList = new List<Groove>();
                    List<TypeMilling> typeMillingList = new List<TypeMilling>();
                    List<Milling> millingList = new List<Milling>();
                    // Six drill groups are read. They map to FaceIndex values as follows:
                    // DRILL_HYN to 2, DRILL_HXN to 3, DRILL_HYP to 0, DRILL_HXP to 1, DRILL_VT to
                    // 4 and DRILL_VB to 5.
                    var d = pa.MACHININGITEMS.DRILL_HYN;
                    var e = pa.MACHININGITEMS.DRILL_HXN;

                    var f = pa.MACHININGITEMS.DRILL_HYP;
                    var ff = pa.MACHININGITEMS.DRILL_HXP;
                    var g1 = pa.MACHININGITEMS.DRILL_VT;
                    var g2 = pa.MACHININGITEMS.DRILL_VB;


                    //处理可能划出轮轭外的点
                    List<System.Drawing.PointF> list = new List<System.Drawing.PointF>();
                    // Collects the start and end point of every contour segment, with coordinates
                    // truncated to whole numbers (599.7 becomes 599). Any item that is not a line
                    // is read as an arc.
                    foreach (var m in pa.CONTOUR.Items)
                    {
                        System.Drawing.PointF kp1 = new System.Drawing.PointF();
                        System.Drawing.PointF kp2 = new System.Drawing.PointF();
                        if (m is PARTCONTOURLINE)
                        {
                            PARTCONTOURLINE partcontourline = m as PARTCONTOURLINE;
                            kp1.X = (int) partcontourline.START_PT.X;
                            kp1.Y = (int) partcontourline.START_PT.Y;
                            kp2.X = (int) partcontourline.END_PT.X;
                            kp2.Y = (int) partcontourline.END_PT.Y;
                            list.Add(kp1);
                            list.Add(kp2);
                        }
                        else
                        {
                            PARTCONTOURARC partcontourline = m as PARTCONTOURARC;
                            kp1.X = (int) partcontourline.START_PT.X;
                            kp1.Y = (int) partcontourline.START_PT.Y;
                            kp2.X = (int) partcontourline.END_PT.X;
                            kp2.Y = (int) partcontourline.END_PT.Y;
                            list.Add(kp1);
                            list.Add(kp2);
                        }
                    }

                    // Rotating the contour 180 degrees about the origin mirrors it into negative
                    // coordinates. The returned offset is the negated minimum. For a 600 by 400
                    // contour from (0,0) the rotated corners reach (-600,-400), so the offset is
                    // (600,400).
                    var point = TranRotateBoard(list, 180, new System.Drawing.PointF(0, 0));
                    var mMi = point.Item2.X; //负数就是沿着x轴往右边移动
                    var mMin = point.Item2.Y; //负数就是沿着x轴往上边移动
                    if (d != null)
                    {
                        foreach (var m in d)
                        {
                            var hole = new Hole();
                            hole.ObjectID = itemDetail.Barcode;
                            hole.HoleCNCType = 0;
                            hole.HoleCount = 1;
                            hole.Spacing = 0;
                            hole.Angle = 0;
                            hole.FaceIndex = 2;
                            if (m.IP!=null)
                            {
                                // Each drill point is rotated like the contour and then shifted by
                                // the contour offset. With the 600 by 400 example, a hole at
                                // (100,50) becomes (-100,-50) and then (500,350). Z is copied
                                // unrotated, and a hole with no IP keeps default start
                                // coordinates.
                                var location = PointRotate(new System.Drawing.PointF(0, 0), new System.Drawing.PointF(m.IP.X,m.IP.Y), 180);
                                hole.StartX = location.X + mMi;
                                hole.StartY = location.Y + mMin;
                                hole.StartZ = m.IP.Z;
                            }
                            
                            // The shared counter is stored as this hole's index and then advanced,
                            // so holes from later groups and later details continue the same
                            // sequence.
                            hole.HoleIndex = num;
                            hole.Diam = m.DIA;
                            hole.Depth = m.DE;
                            holeList.Add(hole);
                            num = num + 1;
                        }
                    }

                    if (e != null)
                    {
                     
                        foreach (var m in e)
                        {
                            var hole = new Hole();
                            hole.ObjectID = itemDetail.Barcode;
                            hole.HoleCNCType = 0;
                            hole.HoleCount = 1;
                            hole.Spacing = 0;
                            hole.Angle = 0;
                            hole.FaceIndex = 3;
                            if (m.IP != null)
                            {
                                var location = PointRotate(new System.Drawing.PointF(0, 0), new System.Drawing.PointF(m.IP.X, m.IP.Y), 180);
                                hole.StartX = location.X + mMi;
                                hole.StartY = location.Y + mMin;
                                hole.StartZ = m.IP.Z;
                            }
                           
                            hole.HoleIndex = num;
                            hole.Diam = m.DIA;
                            hole.Depth = m.DE;
                            holeList.Add(hole);
                            num = num + 1;
                        }

                    }

                 
                    if (f != null)
                    {
                     
                        foreach (var m in f)
                        {
                            var hole = new Hole();
                            hole.ObjectID = itemDetail.Barcode;
                            hole.HoleCNCType = 0;
                            hole.HoleCount = 1;
                            hole.Spacing = 0;
                            hole.Angle = 0;
                            hole.FaceIndex = 0;
                            if (m.IP != null)
                            {
                                var location = PointRotate(new System.Drawing.PointF(0, 0), new System.Drawing.PointF(m.IP.X, m.IP.Y), 180);
                                hole.StartX = location.X + mMi;
                                hole.StartY = location.Y + mMin;
                                hole.StartZ = m.IP.Z;
                            }
                           
                            hole.HoleIndex = num;
                            hole.Diam = m.DIA;
                            hole.Depth = m.DE;
                            holeList.Add(hole);
                            num = num + 1;
                        }

                    }

                    if (ff!=null)
                    {
                     
                        foreach (var m in ff)
                        {
                            var hole = new Hole();
                            hole.ObjectID = itemDetail.Barcode;
                            hole.HoleCNCType = 0;
                            hole.HoleCount = 1;
                            hole.Spacing = 0;
                            hole.Angle = 0;
                            hole.FaceIndex = 1;
                            if (m.IP != null)
                            {
                                var location = PointRotate(new System.Drawing.PointF(0, 0), new System.Drawing.PointF(m.IP.X, m.IP.Y), 180);
                                hole.StartX = location.X + mMi;
                                hole.StartY = location.Y + mMin;
                                hole.StartZ = m.IP.Z;
                            }
                           
                            hole.HoleIndex = num;
                            hole.Diam = m.DIA;
                            hole.Depth = m.DE;
                            holeList.Add(hole);
                            num = num + 1;
                        }

                    }
                    if (g1!=null)
                    {
                       
                        foreach (var m in g1)
                        {
                            var hole = new Hole();
                            hole.ObjectID = itemDetail.Barcode;
                            hole.HoleCNCType = 0;
                            hole.HoleCount = 1;
                            hole.Spacing = 0;
                            hole.Angle = 0;
                            hole.FaceIndex = 4;
                            if (m.IP != null)
                            {
                                var location = PointRotate(new System.Drawing.PointF(0, 0), new System.Drawing.PointF(m.IP.X, m.IP.Y), 180);
                                hole.StartX = location.X + mMi;
                                hole.StartY = location.Y + mMin;
                                hole.StartZ = m.IP.Z;
                            }
                           
                            hole.HoleIndex = num;
                            hole.Diam = m.DIA;
                            hole.Depth = m.DE;
                            holeList.Add(hole);
                            num = num + 1;
                        }

                    }
                    if (g2!=null)
                    {
                       
                        foreach (var m in g2)
                        {
                            var hole = new Hole();
                            hole.ObjectID = itemDetail.Barcode;
                            hole.HoleCNCType = 0;
                            hole.HoleCount = 1;
                            hole.Spacing = 0;
                            hole.Angle = 0;
                            hole.FaceIndex = 5;
                            if (m.IP != null)
                            {
                                var location = PointRotate(new System.Drawing.PointF(0, 0), new System.Drawing.PointF(m.IP.X, m.IP.Y), 180);
                                hole.StartX = location.X + mMi;
                                hole.StartY = location.Y + mMin;
                                hole.StartZ = m.IP.Z;
                            }
                            
                            hole.HoleIndex = num;
                            hole.Diam = m.DIA;
                            hole.Depth = m.DE;
                            holeList.Add(hole);
                            num = num + 1;
                        }

                    }




                    // Four groove groups are read: the top X and Y groups use FaceIndex 4 and the
                    // bottom X and Y groups use FaceIndex 5.
                    var GRCUT_VXt = pa.MACHININGITEMS.GRCUT_VXT;
                    var GRCUT_VYt = pa.MACHININGITEMS.GRCUT_VYT;
                    var GRCUT_VXb = pa.MACHININGITEMS.GRCUT_VXB;
                    var GRCUT_VYb = pa.MACHININGITEMS.GRCUT_VYB;


                    if (GRCUT_VXt != null)
                    {
                      
                        foreach (var m in GRCUT_VXt)
                        {
                            var goove = new Groove();
                            goove.ObjectID = itemDetail.Barcode;
                            goove.GrooveCNCType = 0;
                            goove.GrooveIndex = num;
                            goove.FaceIndex = 4;
                            // Both groove ends go through the same rotate-and-shift as the holes,
                            // so a groove from (100,50) to (300,50) on the 600 by 400 board maps
                            // to (500,350) and (300,350).
                            var start = PointRotate(new System.Drawing.PointF(0, 0), new System.Drawing.PointF(m.SP.X, m.SP.Y), 180);
                            var end = PointRotate(new System.Drawing.PointF(0, 0), new System.Drawing.PointF(m.EP.X, m.EP.Y), 180);
                            goove.StartX = start.X + mMi;
                            goove.StartY = end.Y + mMin;
                            goove.EndX = end.X + mMi;
                            goove.EndY = end.Y + mMin;
                            goove.Depth = m.DE;
                            goove.Width = m.WI;
                            grooveList.Add(goove);
                            num = num + 1;
                        }

                    }

                    if (GRCUT_VYt != null)
                    {
                       
                        foreach (var m in GRCUT_VYt)
                        {
                            var goove = new Groove();
                            goove.ObjectID = itemDetail.Barcode;
                            goove.GrooveCNCType = 0;
                            goove.GrooveIndex = num;
                            goove.FaceIndex = 4;
                            // As in the other groove groups, the rotated start and end points are
                            // each shifted by the contour offset before being stored.
                            var start = PointRotate(new System.Drawing.PointF(0, 0), new System.Drawing.PointF(m.SP.X, m.SP.Y), 180);
                            var end = PointRotate(new System.Drawing.PointF(0, 0), new System.Drawing.PointF(m.EP.X, m.EP.Y), 180);
                            goove.StartX = start.X + mMi;
                            goove.StartY = start.Y + mMin;
                            goove.EndX = end.X + mMi;
                            goove.EndY = end.Y + mMin;
                            goove.Depth = m.DE;
                            goove.Width = m.WI;
                            grooveList.Add(goove);
                            num = num + 1;
                        }

                    }

                    if (GRCUT_VXb!=null)
                    {
                      
                        foreach (var m in GRCUT_VXb)
                        {
                            var goove = new Groove();
                            goove.ObjectID = itemDetail.Barcode;
                            goove.GrooveCNCType = 0;
                            goove.GrooveIndex = num;
                            goove.FaceIndex = 5;
                            var start = PointRotate(new System.Drawing.PointF(0, 0), new System.Drawing.PointF(m.SP.X,m.SP.Y), 180);
                            var end = PointRotate(new System.Drawing.PointF(0, 0), new System.Drawing.PointF(m.EP.X,m.EP.Y), 180);
                            goove.StartX = start.X + mMi;
                            goove.StartY = start.Y + mMin;;
                            goove.EndX = end.X + mMi;
                            goove.EndY = end.Y + mMin;
                            goove.Depth = m.DE;
                            goove.Width = m.WI;
                            grooveList.Add(goove);
                            num = num + 1;
                        }

                    }

                    if (GRCUT_VYb!=null)
                    {
                      
                        foreach (var m in GRCUT_VYb)
                        {
                            var goove = new Groove();
                            goove.ObjectID = itemDetail.Barcode;
                            goove.GrooveCNCType = 0;
                            goove.GrooveIndex = num;
                            goove.FaceIndex = 5;
                            var start = PointRotate(new System.Drawing.PointF(0, 0), new System.Drawing.PointF(m.SP.X,m.SP.Y), 180);
                            var end = PointRotate(new System.Drawing.PointF(0, 0), new System.Drawing.PointF(m.EP.X,m.EP.Y), 180);
                            goove.StartX =start.X+mMi;
                            goove.StartY = start.Y+mMin;;
                            goove.EndX = end.X+mMi;
                            goove.EndY = end.Y+mMin;
                            goove.Depth = m.DE;
                            goove.Width = m.WI;
                            grooveList.Add(goove);
                            num = num + 1;
                        }

                    }



                    // Each macro becomes a type milling on FaceIndex 4 with a fixed angle of 15.
                    // Its center is the rotated and shifted SP point, and its size, corner radius
                    // and depth are copied from the macro.
                    var macro = pa.MACHININGITEMS.MACRO;
                    if (macro != null)
                    {
                        foreach (var m in macro)
                        {
                            var typeMilling = new TypeMilling();
                            typeMilling.ObjectID = itemDetail.Barcode;
                            typeMilling.Angle = 15;
                            if (m.SP!=null)
                            {
                                var location = PointRotate(new System.Drawing.PointF(0, 0), new System.Drawing.PointF(m.SP.X,m.SP.Y), 180);
                                typeMilling.XCenter = location.X + mMi;
                                typeMilling.YCenter = location.Y + mMin; 
                            }
                       
                            typeMilling.FaceIndex = 4;
                            typeMilling.Length = m.XMASS;
                            typeMilling.Width = m.YMASS;
                            typeMilling.CornerRad = m.ECKRAD;
                            typeMilling.Depth = m.DE;
                            typeMillingList.Add(typeMilling);
                            // The counter advances for each macro even though the type milling
                            // stores no index, so the next groove or hole index skips that value.
                            num = num + 1;
                        }
                     

                    }

                    // Each MILL entry yields exactly two milling points read from the first
                    // contour item only: its start point (i == 0), then its end point (i == 1).
                    // These coordinates are copied as read, without the rotation and offset
                    // applied to holes and grooves.
                    var mill = pa.MACHININGITEMS.MILL;
                    if (mill != null)
                    {
                        // LineIndex numbering starts at 0 for each detail. Two mills give points 0
                        // and 1 for the first mill and 2 and 3 for the second, while the shared
                        // counter also advances by one per point.
                        int millingNum = 0;
                        foreach (var m in mill)
                        {
                            for (int i = 0; i < 2; i++)
                            {
                                if (i == 0)
                                {
                                    var milling = new Milling();
                                    milling.ObjectID = itemDetail.Barcode;
                                    milling.LineIndex = millingNum;
                                    var startPoin = m.CONTOUR;
                                    // For the start point, the segment type decides LineType: a
                                    // line gives 0, and an arc gives 1 and also records its
                                    // center.
                                    if (startPoin.Items[0] is PARTMACHININGITEMSMILLCONTOURLINE)
                                    {
                                        PARTMACHININGITEMSMILLCONTOURLINE partmachiningitemsmillcontourline =
                                            startPoin.Items[0] as PARTMACHININGITEMSMILLCONTOURLINE;
                                        if (partmachiningitemsmillcontourline != null)
                                        {
                                            milling.LineType = 0;
                                            milling.X = partmachiningitemsmillcontourline.START_PT.X;
                                            milling.Y = partmachiningitemsmillcontourline.START_PT.Y;
                                        }
                                    }
                                    else if (startPoin.Items[0] is PARTMACHININGITEMSMILLCONTOURARC)
                                    {
                                        PARTMACHININGITEMSMILLCONTOURARC
                                            partmachiningitemsmillcontourarc = startPoin.Items[0] as
                                                PARTMACHININGITEMSMILLCONTOURARC;
                                        if (partmachiningitemsmillcontourarc != null)
                                        {
                                            milling.LineType = 1;
                                            milling.X = partmachiningitemsmillcontourarc.START_PT.X;
                                            milling.Y = partmachiningitemsmillcontourarc.START_PT.Y;
                                            milling.CenterX = partmachiningitemsmillcontourarc.CENTRE.X;
                                            milling.CenterY = partmachiningitemsmillcontourarc.CENTRE.Y;
                                        }
                                    }

                                    milling.R = 0;
                                    milling.Depth = 0;
                                    milling.ToolNum = "";
                                    milling.ToolDiam = 0;
                                    milling.OffsetSide = 0;
                                    milling.MillingType = 0;
                                    milling.Width = 0;
                                    millingList.Add(milling);
                                    num = num + 1;
                                    millingNum = millingNum + 1;
                                }
                                else
                                {
                                    var milling = new Milling();
                                    milling.ObjectID = itemDetail.Barcode;
                                    milling.LineIndex = millingNum;
                                    var endPoin = m.CONTOUR;
                                    if (endPoin.Items[0] is PARTMACHININGITEMSMILLCONTOURLINE)
                                    {
                                        PARTMACHININGITEMSMILLCONTOURLINE partmachiningitemsmillcontourline =
                                            endPoin.Items[0] as PARTMACHININGITEMSMILLCONTOURLINE;
                                        if (partmachiningitemsmillcontourline != null)
                                        {
                                            // For the end point, LineType comes from the DIR text
                                            // instead: "STRAIGHT" gives 0 and "CCW" gives 1. Any
                                            // other value leaves LineType at its default.
                                            if (partmachiningitemsmillcontourline.DIR == "STRAIGHT")
                                            {
                                                milling.LineType = 0;
                                            }
                                            else if (partmachiningitemsmillcontourline.DIR == "CCW")
                                            {
                                                milling.LineType = 1;
                                            }
                                        }

                                        milling.X = partmachiningitemsmillcontourline.END_PT.X;
                                        milling.Y = partmachiningitemsmillcontourline.END_PT.Y;
                                    }
                                    else if (endPoin.Items[0] is PARTMACHININGITEMSMILLCONTOURARC)
                                    {
                                        PARTMACHININGITEMSMILLCONTOURARC
                                            partmachiningitemsmillcontourarc = endPoin.Items[0] as
                                                PARTMACHININGITEMSMILLCONTOURARC;
                                        if (partmachiningitemsmillcontourarc != null)
                                        {
                                            if (partmachiningitemsmillcontourarc.DIR == "STRAIGHT")
                                            {
                                                milling.LineType = 0;
                                            }
                                            else if (partmachiningitemsmillcontourarc.DIR == "CCW")
                                            {
                                                milling.LineType = 1;
                                            }

                                            // An arc end point also carries the arc center, so
                                            // both milling points of one arc share the same
                                            // CenterX and CenterY.
                                            milling.X = partmachiningitemsmillcontourarc.END_PT.X;
                                            milling.Y = partmachiningitemsmillcontourarc.END_PT.Y;
                                            milling.CenterX = partmachiningitemsmillcontourarc.CENTRE.X;
                                            milling.CenterY = partmachiningitemsmillcontourarc.CENTRE.Y;
                                        }
                                    }

                                    milling.R = 0;
                                    milling.Depth = 0;
                                    milling.ToolNum = "";
                                    milling.ToolDiam = 0;
                                    milling.OffsetSide = 0;
                                    milling.MillingType = 0;
                                    milling.Width = 0;
                                    millingList.Add(milling);
                                    num = num + 1;
                                    millingNum = millingNum + 1;
                                }
                            }

                        }

                        millingNum = 0;


                    }


                    // The four lists are attached even when empty, since a matching part with
                    // machining items always reaches this point.
                    o.HoleList = holeList;
                    o.GrooveList = grooveList;
                    o.TypeMillingList = typeMillingList;
                    o.MillingList = millingList;
                    h.Add(o);
                }
                // The product is appended to the shared list, and the room is pointed at that same
                // list again. After the loop the room therefore holds one product per order item,
                // in order-item order.
                itemProduct.ObjectList = h;
                product.Add(itemProduct);
                orderRoom.ProductList = product;
            }
            // The single room is wrapped in a list so the result always has exactly one room.
            g.Add(orderRoom);
            jsonTemplateDto.OrderRoomList = g;
            return jsonTemplateDto;
        
        }
        /// <summary>
        /// 点绕任意点旋转
        /// </summary>
        /// <param name="center">旋转的基准点</param>
        /// <param name="p1">需要旋转的的点</param>
        /// <param name="angle">默认为180度</param>
        /// <returns></returns>
        private static System.Drawing.PointF PointRotate(System.Drawing.PointF center, System.Drawing.PointF p1, double angle)
        {

            //绕顶点旋转

            System.Drawing.PointF p=new System.Drawing.PointF();

            //当前旋转角度

            double rotation = angle * (Math.PI / 180);



            //新坐标按顺时针顺序旋转 cos(θ-￠)=cosθcos￠+sinθsin￠  sin(θ-￠)=sinθcos￠-cosθsin (X-a)*cosθ+(Y-b)*sinθ+a

            double px = (p1.X - center.X) * Math.Cos(rotation) + (p1.Y - center.Y) * Math.Sin(rotation) + center.X;

            // The two lines apply a clockwise rotation about the center. At 180 degrees cos is -1
            // and sin is almost 0, so (100,50) about (0,0) becomes about (-100,-50).
            double py = -(p1.X - center.X) * Math.Sin(rotation) + (p1.Y - center.Y) * Math.Cos(rotation) + center.Y;



            // Results within 0.001 of zero are snapped to exactly 0. This removes the tiny residue
            // left by sin(180 degrees), e.g. 50 * 1.2e-16, on coordinates that should be zero.
            p.X = Math.Abs(px) > 0.001 ? Convert.ToSingle(px) : 0;

            p.Y = Math.Abs(py) > 0.001 ? Convert.ToSingle(py) : 0;


            return p;

        }

        /// <summary>
        /// 指定点绕任意点旋转，并求得旋转后最左上角的点，用于求得平移量
        /// </summary>
        /// <param name="points">需要旋转的点集合</param>
        /// <param name="angle">默认为180度</param>
        /// <param name="center">旋转的基准点</param>
        /// <returns></returns>
        public static Tuple<List<System.Drawing.PointF>, System.Drawing.PointF> TranRotateBoard(List<System.Drawing.PointF> points, double angle,
            System.Drawing.PointF center)
        {
            // The minimums start at a large sentinel. With an empty point list they are never
            // lowered, so the returned offset is (-9999999, -9999999).
            float minX = 9999999f, minY = 9999999f;


            var newPoints = new List<System.Drawing.PointF>();

            //循环获取每个点旋转后的坐标

            foreach (var point in points)
            {
                // Each point is rotated with the same helper used for machining points, so contour
                // and features share one transform.
                var pp = PointRotate(center, point, angle);

                newPoints.Add(pp);

                // Tracks the smallest rotated X and Y. Negating them gives the shift that moves
                // the rotated shape's lowest corner back to (0,0), e.g. minimums (-600,-400) give
                // (600,400).
                minX = minX > pp.X ? pp.X : minX;

                minY = minY > pp.Y ? pp.Y : minY;
            }

            //最左上角的点



            return new Tuple<List<System.Drawing.PointF>, System.Drawing.PointF>(newPoints, new System.Drawing.PointF(-1 * minX, -1 * minY));

        }

    }
}
