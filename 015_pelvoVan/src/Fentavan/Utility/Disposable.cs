using System;

namespace Fentavan.Utility
{
    /// <summary>
    /// 基类,可释放资源类基类
    /// 
    /// 使用方法
    /// public class WindowPrincipal : Disposable
    ///{
    ///     protected override void Dispose(bool disposing)
    ///    {
    ///        WindowsIdentity.Impersonate().Dispose();
    ///        base.Dispose(disposing);
    ///    }
    ///  }
    /// </summary>
    public abstract class Disposable : IDisposable
    {
        /// <summary>
        /// 析构函数
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]~Disposable()
        {
            // The finalizer passes false because other managed objects may already be finalized.
            // Overrides should then release only unmanaged resources.
            Dispose(false);
        }

        /// <summary>
        /// 清理资源
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after an explicit Dispose stops the finalizer from running
            // Dispose(false) a second time.
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// 释放
        /// </summary>
        /// <param name="disposing"></param>
        protected abstract void Dispose(bool disposing);

    }
}
