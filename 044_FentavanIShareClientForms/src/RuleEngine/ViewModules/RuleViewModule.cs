/*
 * Plain string holders, one nesting the other, and a rule module description that carries an
 * untyped bound object.
 */
namespace Fentavan.iShare.Client.Forms.RuleEngine.ViewModules
{
    public class RuleViewModule
    {
        public string Property1 { set; get; }
        public string Property2 { set; get; }
        public string Property3 { set; get; }
    }

    public class RuleViewModule2
    {
        public string Property11 { set; get; }
        public string Property22 { set; get; }
        /// <summary>
        /// Nested instance; null until assigned, as no constructor creates it.
        /// </summary>
        public RuleViewModule RuleDtoModules { set; get; }
    }

    public class RuleModule
    {
        public int RuleModuleId { get; set; }
        public string Key { get; set; }
        public string  RuleModuleName { get; set; }

        /// <summary>
        /// 规则绑定对象
        /// </summary>
        public object BindRuleObj { set; get; }
    }
}
