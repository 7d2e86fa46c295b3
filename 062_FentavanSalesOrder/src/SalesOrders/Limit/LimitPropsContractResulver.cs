/*
 * A Json.NET contract resolver that filters which properties get serialized, keeping or dropping
 * those whose JSON names appear in a given list.
 */
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;
using System.Linq;

namespace Fentavan.SalesOrder.SalesOrders.Limit
{
    public class LimitPropsContractResulver : DefaultContractResolver
    {
        private string[] props = null;//需要特殊处理的属性

        private bool retain = false;//true:表示props为需要保留的字段  false;表示props为需要剔除的字段

        //构造函数，记录特殊处理的属性
        public LimitPropsContractResulver(string[] props, bool retain = false)
        {
            this.props = props;
            this.retain = retain;
        }
        //重写创建属性方法，用于剔除或保留字段
        protected override IList<Newtonsoft.Json.Serialization.JsonProperty> CreateProperties(System.Type type, Newtonsoft.Json.MemberSerialization memberSerialization)
        {
            return base.CreateProperties(type, memberSerialization).Where(p =>
             {
                 // With retain true only the listed names are kept, and with false they are
                 // dropped; for example, props {"Id"} with retain false leaves out Id. Matching is
                 // case-sensitive, and props must not be null.
                 return retain ? props.Contains(p.PropertyName) : !props.Contains(p.PropertyName);
             }).ToList();
        }
    }
}
