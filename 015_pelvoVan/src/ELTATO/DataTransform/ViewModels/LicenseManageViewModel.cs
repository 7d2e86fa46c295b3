/*
 * Exposes the licence checks of an ILicenseManage through a view model. Each property and method
 * read is forwarded straight to the object passed to the constructor, with no caching and no
 * change to the result.
 */
using System;
using System.Runtime.CompilerServices;

using Fentavan.Utility.Register;

namespace ELTATO.DataTransform.ViewModels
{
  [Serializable()]
  public class LicenseManageViewModel
  {
    ILicenseManage _licenseManage;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public LicenseManageViewModel(ILicenseManage licenseManage)
    {
      // No null check is made here. Every member dereferences this field, so the argument must be
      // non-null.
      _licenseManage = licenseManage;
    }

    public string GetRegisterKey
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _licenseManage.GetRegisterKey; }
    }

    public bool IsValidate
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _licenseManage.IsValidate; }
    }

    public bool IsExpireDate
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _licenseManage.IsExpireDate; }
    }

    public int MaxUsedTime
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return _licenseManage.MaxUsedTime; }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsPermissionInRole(string rolename)
    {
     return  _licenseManage.IsPermissionInRole(rolename);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetDogStatus()
    {
      // Reads the wrapped object's GetDogStatus property on each call, so the result reflects that
      // object's current state.
      return _licenseManage.GetDogStatus;
    }
  }
}
