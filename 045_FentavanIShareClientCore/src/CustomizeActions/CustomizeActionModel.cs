/*
 * Pairs an action key with its string value; the empty constructor allows object initializers and
 * serializers.
 */
namespace Fentavan.IShare.Client.Core.CustomizeActions
{
    public class CustomizeActionModel
    {
        public string ActionKey { get; set; }
        public string Value { get; set; }

        public CustomizeActionModel(){}

        public CustomizeActionModel(string actionKey,string value)
        {
            ActionKey = actionKey;
            Value = value;
        }
    }
}
