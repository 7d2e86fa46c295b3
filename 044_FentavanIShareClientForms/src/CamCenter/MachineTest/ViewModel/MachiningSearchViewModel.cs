/*
 * Plain holder for a name and a status, both strings, with no checks or behavior.
 */
namespace Fentavan.iShare.Client.Forms.CamCenter.MachineTest.ViewModel
{
    /// <summary>
    /// 加工搜素视图模型
    /// </summary>
    public class MachiningSearchViewModel
    {
        public string Name { get; set; }
        public string Status { get; set; }
    }
}
