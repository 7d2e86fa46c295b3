using ELTATO.DataTransform.Interfaces;
using ELTATO.DataTransform.Services;
using ELTATO.DataTransform.ViewModels;
using ELTATO.Register;
using Fentavan.Utility.Serialization;
using System;

namespace ELTATO.DataTransform
{
    /// <summary>
    /// 注册工厂
    /// </summary>
    [Serializable]
    public class RegisterFactory
    {
        /// <summary>
        /// 生成License注册文件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static LicenseManageViewModel Create(string key)
        {
            // The name is fully qualified because this class is also called RegisterFactory. An
            // unqualified call would resolve here instead of to Fentavan.Utility.Register.
            Fentavan.Utility.Register.ILicenseManage licenseContract = Fentavan.Utility.Register.RegisterFactory.Create(key);
            return new LicenseManageViewModel(licenseContract);
        }
        /// <summary>
        /// 生成机器码
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static string GenerateMachineCode()
        {
            // A new service is built per call, so the machine code is generated afresh each time.
            IGenerateMachineCode service = new GenerateMachineCodeService();
            return service.GenerateMachineCode();
        }
        /// <summary>
        /// 生成机器码Id
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static string GenerateMachineId()
        {
            IGenerateMachineCode service = new GenerateMachineCodeService();
            return service.GenerateMachineId();
        }
        /// <summary>
        /// 序列化
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static string XmlSerialize<T>(T item) 
        {
            // This is only a pass-through to XmlSerializerUtil and does not depend on any
            // registration state.
            return XmlSerializerUtil.XmlSerialize(item);
        }
    }
}
