/*
 * Four members numbered 0 to 3 in declared order, so Batch is the default value.
 */
namespace Fentavan.iShare.Client.Forms.Optimization.Enums
{
    public enum OptimizeCallType
    {
        Batch,
        CSV,
        WEB,
        Insert
    }
}
