/*
 * Plain field-based types that hold check errors and condition results. An error view carries a
 * list of condition result items. Each item pairs a left and a right barcode with the lists of
 * oper entries on each side and an integer list for the condition tree.
 */
namespace Fentavan.SplitOrder.IXChecks
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class IXCheckErrorView
    {
        public int ShowIndex;

        /// <summary>
        /// Strings start as empty rather than null, so readers can compare or concatenate them
        /// without null checks.
        /// </summary>
        public string Id = "";

        public string RuleId = "";

        public string Level = "";

        public string Title = "";

        public string Message = "";

        public List<IXCheckConditionResultItem> ModelGroupList = new List<IXCheckConditionResultItem>();
    }

    public class IXCheckErrorModelOper
    {
        public string Id = "";

        public string Seq = "";

        public string PartType = "";

    }

    public class IXCheckErrorModelValue
    {
        public string Barcode = "";

        public string Value = "";
    }

    public class IXCheckConditionResult
    {
        public string CondtionId = "";

        /// <summary>
        /// ConcurrentBag lets several threads add items at once but keeps no order, so items come
        /// back in no guaranteed sequence.
        /// </summary>
        public System.Collections.Concurrent.ConcurrentBag<IXCheckConditionResultItem> Items = new System.Collections.Concurrent.ConcurrentBag<IXCheckConditionResultItem>();
    }

    public class IXCheckConditionResultItem
    {

        public string ItemKey = "";

        public string LeftBarcode = "";

        public List<IXCheckErrorModelOper> LeftOpers = new List<IXCheckErrorModelOper>();


        public string RightBarcode = "";

        public List<IXCheckErrorModelOper> RightOpers = new List<IXCheckErrorModelOper>();


        public List<int> ConditionTree = new List<int>();
    }
}
