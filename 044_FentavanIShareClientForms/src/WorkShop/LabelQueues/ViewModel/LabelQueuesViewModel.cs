/*
 * Carries one label print queue row: its order, user, label type, print state, error text and
 * printer IP. PrintTime is nullable, so a row can have no print time.
 */
using System;

namespace Fentavan.iShare.Client.Forms.WorkShop.LabelQueues.ViewModel
{ 
    public class LabelQueuesViewModel
    {

        //批量Id
        public String OrderId { get; set; }


        //用户名称
        public String UserName { get; set; }


        // 标签的类型
        public String LabelType { get; set; }

        //打印状态
        public PrintStatus PrintStatus { get; set; }

        //错误信息
        public String ExceptionMsg { get; set; }

        //打印时间
        public DateTime? PrintTime { get; set; }
        //是否打印
        public bool IsPrint { get; set; }
        //打印机IP
        public string IPAddress { get; set; }
    }
 }
