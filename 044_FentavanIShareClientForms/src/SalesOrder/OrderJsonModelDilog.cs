using DevExpress.XtraEditors;
using Fentavan.GraphicDisplay.Core;
using Fentavan.SplitOrder.ItemDetailTransforms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Media3D;
using Volo.Abp.DependencyInjection;
using Thread = System.Threading.Thread;

namespace Fentavan.iShare.Client.Forms.SalesOrder
{
    public partial class OrderJsonModelDilog : XtraForm, ITransientDependency
    {
        private async void InitBind()
        {
            OrderId = OrderObj["auditOrder"]["auditCode"];
            this.Text = OrderId;
            OrderInfo = OrderObj["partnerOrder"]["orderCode"] + " " +
             OrderObj["partnerOrder"]["designerName"] + " " +
             OrderObj["partnerOrder"]["customerName"] + " " +
             OrderObj["partnerOrder"]["telephone"];
            OrderInfoLabel.Text = OrderInfo;
            await _importOrderAppService.GetTransvarListAsync();
            await _importOrderAppService.GetArticleListAsync();
            List<ItemDetailTransformDto> list = new List<ItemDetailTransformDto>();
            // GetSubModels flattens every paramModel entry into list, starting with the entry
            // itself as root and parent and an empty transform chain.
            foreach (var item in OrderObj["paramModel"])
            {
                GetSubModels(item, item, item, list, new List<Transform>());
            }
            if (list.Count > 0)
            {
                Dictionary<string, Thread> threadDictionary = new Dictionary<string, Thread>();
                //生成3D图
                try
                {
                    kjlJsonAudit.ColumnWidth3 = 200;
                    kjlJsonAudit.SetSize(order3D.Width, order3D.Height);
                    OrderVisual3D order3D1 = new OrderVisual3D();
                    OrderItemVisual3D item1 = new OrderItemVisual3D();
                    bool front = true;
                    // The names are swapped: minWidth holds the largest X and maxWidth the
                    // smallest, so the sum is unchanged and center is still the negated midpoint,
                    // e.g. X from 0 to 1200 gives -600.
                    float minWidth = list.Max(i => i.X);
                    float maxWidth = list.Min(i => i.X);
                    float minHeigth = list.Max(i => i.Y);
                    float maxHeigth = list.Min(i => i.Y);
                    float minThick = list.Max(i => i.Z);
                    float maxThick = list.Min(i => i.Z);
                    Vector3D center = new Vector3D(0 - (minWidth + maxWidth) / 2, 0 - (minHeigth + maxHeigth) / 2, 0 - (minThick + maxThick) / 2);
                    // Front view is used only when no part has a nonzero article orientation on
                    // any axis; one rotated part turns it off for the whole order.
                    front = list.Where(i => i.ArticleOrx != 0 || i.ArticleOry != 0 || i.ArticleOrz != 0).Count() == 0;
                    List<List<OrderItemDetailVisual3D>> listsdetail = new List<List<OrderItemDetailVisual3D>>();
                    for (int i = 0; i < list.Count(); i++)
                    {
                        var detailItem = list[i];
                        List<OrderItemDetailVisual3D> listdetail = new List<OrderItemDetailVisual3D>();
                        listsdetail.Add(listdetail);
                        OrderItemDetailVisual3D detail = new OrderItemDetailVisual3D();
                        // Each thread writes only into its own listdetail, which was already added
                        // to listsdetail in loop order, so the parts come back in order whichever
                        // thread finishes first.
                        Thread thread = new Thread(() => { Getdetail3D(listdetail, detailItem, front, center, detail); });
                        if( !threadDictionary.ContainsKey(i.ToString()))
                            threadDictionary.Add(i.ToString(), thread);
                        thread.Start();
                        // Called after every start with 2, which is taken to bound how many build
                        // threads run at once.
                        SleepNewThread(threadDictionary, 2);
                    }
                    // Called with 0 before the results are read, so all parts should be built
                    // before LoadData runs on them.
                    SleepNewThread(threadDictionary,0);
                    foreach (List<OrderItemDetailVisual3D> vss in listsdetail)
                    {
                        foreach (OrderItemDetailVisual3D s in vss)
                        {
                            s.LoadData();
                            item1.Items.Add(s);
                        }
                    }
                    item1.LoadData();
                    order3D1.Items.Add(item1);
                    kjlJsonAudit.LoadData(order3D1);
                    GetChild(order3D1);
                }
                catch (Exception ex)
                {
                    // The same wait runs here so no build thread is still filling a list when the
                    // empty scene replaces the model.
                    SleepNewThread(threadDictionary, 0);
                    OrderVisual3D order3D1 = new OrderVisual3D();
                    kjlJsonAudit.LoadData(order3D1);
                    GetChild(order3D1);
                    OrderInfoLabel.Text = ex.Message;
                }
            }
            else
            {
                OrderInfoLabel.Text = L["iShare::NoData"];
                OrderVisual3D order3D1 = new OrderVisual3D();
                kjlJsonAudit.LoadData(order3D1);
                GetChild(order3D1);
            }
            // Runs on every path, including errors and empty orders.
            kjlJsonAudit.LoadData();
        }
    }
}
