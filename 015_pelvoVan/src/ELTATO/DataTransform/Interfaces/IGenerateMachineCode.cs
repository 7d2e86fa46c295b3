namespace ELTATO.DataTransform.Interfaces
{
    /// <summary>
    /// 机器码: the codes of this machine that a licence is registered for.
    /// </summary>
    public interface IGenerateMachineCode
    {
        string GenerateMachineCode();

        string GenerateMachineId();
    }
}
