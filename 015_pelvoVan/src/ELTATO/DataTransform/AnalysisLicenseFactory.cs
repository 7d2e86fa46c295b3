/*
 * Static entry points for license work that create a new service on every call, pass the argument
 * through and return the service's result unchanged. Export and parsing of a license file go
 * through AnalysisLicenseService behind IAnalysisLicenseContract. Status and permission checks go
 * through LDKAnalysisLicenseService behind ILDKAnalysisLicenseContract. No instance is cached or
 * shared, so the methods carry no state between calls and can be called in any order.
 */
using ELTATO.DataTransform.Optimize;
using ELTATO.DataTransform.Services;
using ELTATO.DataTransform.ViewModels;
using ELTATO.Register;
using pelvoVan.Application.Enums;
using pelvoVan.Application.Services;
using System;

namespace ELTATO.DataTransform
{
    /// <summary>
    /// License分析工厂
    /// </summary>
    [Serializable]
    public class AnalysisLicenseFactory
    {
        /// <summary>
        /// 生成License文件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static string ExportLiscenseFile(string licFile)
        {
            // A fresh service is built for this call only, so nothing from an earlier export or
            // parse carries over.
            pelvoVan.Application.Interfaces.IAnalysisLicenseContract optimizeFileContract = new pelvoVan.Application.Services.AnalysisLicenseService();
            var result = optimizeFileContract.ExportLiscenseFile(licFile);
            return result;
        }
        /// <summary>
        /// 解析License文件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static Optimize.OptimizeResult AnalysisLiscenseFile(string licFile)
        {
            pelvoVan.Application.Interfaces.IAnalysisLicenseContract optimizeFileContract = new pelvoVan.Application.Services.AnalysisLicenseService();
            // The licFile argument is forwarded as given, and the OptimizeResult comes back from
            // the service without being inspected here.
            var result = optimizeFileContract.AnalysisLiscenseFile(licFile);
            return result;
        }
        /// <summary>
        /// 检查Dog校验状态
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static LicenseKeyStatus CheckDogLicenseStatus()
        {
            // The check uses a different service from the two file methods above, so a license
            // file loaded through AnalysisLiscenseFile is not passed to it by this class.
            pelvoVan.Application.Interfaces.ILDKAnalysisLicenseContract licenseContract = new LDKAnalysisLicenseService();
            var result = licenseContract.CheckDogLicenseStatus();
            return result;
        }

        /// <summary>
        /// 检查Dog校验是否允许输出报表
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static bool IsGrantedPolicyAsync(string permissionKey)
        {
            pelvoVan.Application.Interfaces.ILDKAnalysisLicenseContract licenseContract = new LDKAnalysisLicenseService();
            // The service method returns a bool directly, so the caller gets the answer
            // synchronously and there is no Task to await despite the method name.
            var result = licenseContract.IsGrantedPolicyAsync(permissionKey);
            return result;
        }
        /// <summary>
        /// 检查Dog报表的使用权限
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static bool IsReportGrantedPolicyAsync(string permissionKey)
        {
            pelvoVan.Application.Interfaces.ILDKAnalysisLicenseContract licenseContract = new LDKAnalysisLicenseService();
            // This differs from IsGrantedPolicyAsync only in which service method receives the
            // same permissionKey.
            var result = licenseContract.IsReportGrantedPolicyAsync(permissionKey);
            return result;
        }

    }
}
