using Fentavan.AssemblyDataAnalysis.Contracts.Json3D.Contracts;

namespace Fentavan.AssemblyDataAnalysis.Contracts
{
    /// <summary>
    /// 3D 稿件解析与审核
    /// </summary>
    public interface IBases3DService : IJson3DService
    {
    }
}
