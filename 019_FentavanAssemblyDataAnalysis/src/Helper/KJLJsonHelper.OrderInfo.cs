/*
 * Builds an OrderView from an order JSON object. A new Order is filled either from the object's
 * Children (via Getitem) or from its paramModel entries (via GetSubModels), and its bounds give a
 * centre offset. Only the paramModel path can fetch PXM_B and run CheckRule. AutoMapper then
 * converts the order to view types, and the error list is filtered and sorted.
 */
using Fentavan.AssemblyDataAnalysis.Models;
using Fentavan.AssemblyDataAnalysis.Views;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace Fentavan.AssemblyDataAnalysis.Helper
{
    public static partial class KJLJsonHelper
    {
        #region 解析Json（外部发过来的数据）(v1.0)
        public static OrderView GetOrderInfo(string salesOrderId, string salesOrderNo, string orderId, dynamic orderObj, PageConfig pageConfig, JArray rules, bool isCheckRule = true, bool isGetPXM_B = false)
        {
            #region 计算数据

            Order dto = new Order();

            dto.SalesOrderId = salesOrderId;
            dto.SalesOrderNo = salesOrderNo;
            dto.OrderId = orderId;

            // The JSON round trip gives a separate copy, so setting isCorrect below leaves
            // orderObj unchanged; CheckRule later receives both the copy and the original.
            dynamic kchildren = JsonConvert.DeserializeObject<object>(JsonConvert.SerializeObject(orderObj));
            kchildren.isCorrect = false;
            // paramModel takes priority; Children is only read when paramModel is absent, and
            // having neither is a format error.
            if (kchildren.paramModel == null)
            {
                if (kchildren.Children != null)
                {
                    try
                    {
                        foreach (dynamic item in kchildren.Children)
                        {
                            Getitem(dto, item);
                        }

                        // The centre is the negated midpoint of the bounds, e.g. MinX 0 and MaxX
                        // 10 give X = -5, so shifting by it puts the box centre at the origin.
                        dto.Center = new Vector3(-(dto.MaxX+dto.MinX)/2, -(dto.MaxY+dto.MinY)/2, -(dto.MaxZ+dto.MinZ)/2);
                    }
                    catch (OperationCanceledException)
                    {
                        throw new Exception("json格式错误！");
                    }
                }
                else
                {
                    throw new Exception("json格式错误！");
                }
            }
            else
            {
                try
                {
                    if(isGetPXM_B)
                        dto.PXM_B = PXMHelper.GetPXM_B(dto.OrderId);
                }
                catch (OperationCanceledException err)
                {
                    throw new Exception("GetPXM_B()报错" + err.Message);
                }

                // j is incremented before each call, so the first paramModel entry gets 4901, the
                // next 4902.
                int j = 4900;

                foreach (dynamic item in kchildren.paramModel)
                {
                    j++;
                    GetSubModels(j, item, item, item, dto, null, null, pageConfig);
                }
                dto.Center = new Vector3(-(dto.MaxX + dto.MinX) / 2, -(dto.MaxY + dto.MinY) / 2, -(dto.MaxZ + dto.MinZ) / 2);

                #region 是否检查(true：检查完规则 ， false： 不检查)
                if (isCheckRule)
                {
                    CheckRule(dto, JObject.Parse(JsonConvert.SerializeObject(kchildren)), JObject.Parse(JsonConvert.SerializeObject(orderObj)), rules);
                }
                #endregion
            }
            #endregion

            OrderView resultData = new AutoMapper.MapperConfiguration(cfg =>
            {
                cfg.CreateMap<Order, OrderView>();
                cfg.CreateMap<Line3D, Line3DView>();
                cfg.CreateMap<Fentavan.AssemblyDataAnalysis.Models.Models, ModelsView>();
                cfg.CreateMap<Point3D, Point3DView>();
                cfg.CreateMap<Transform, TransformView>();
                cfg.CreateMap<Vector3, Vector3View>();
            }).CreateMapper().Map<Order, OrderView>(dto);
            // The error list is filtered and sorted on the mapped view, not on the Order itself.
            resultData.Errorlist.RemoveAll(x => x.ErrorLevel== "Ignore");
            // Severity entries sort before all others; List.Sort is not stable, so order within
            // each group may change.
            resultData.Errorlist.Sort((x, y) => (x.ErrorLevel == "Severity" ? 0 : 1) - (y.ErrorLevel == "Severity" ? 0 : 1));
            resultData.Errorlist.ForEach(item => item.ErrorNumber = dto.Errorlist.IndexOf(item) + 1);
            return resultData;
        }
        #endregion
    }
}
