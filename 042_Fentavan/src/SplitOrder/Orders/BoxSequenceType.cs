namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// 装箱顺序 of a packing rule: by part size or by the rule's sequence number (values as the
    /// packing-rule dialog offers them).
    /// </summary>
    public enum BoxSequenceType
    {
        Size = 0,
        RuleSequenceNo = 1,
    }
}
