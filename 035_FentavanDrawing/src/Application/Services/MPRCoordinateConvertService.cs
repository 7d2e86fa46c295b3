/*
 * Offers a single static entry that rewrites an MPR file into the MPT-style coordinate system. It
 * builds an MPRSynchronized, passes the filter flag through, and returns whatever
 * SynchronizedProcess produces.
 */
using System.Runtime.CompilerServices;

namespace Fentavan.Drawing.Application.Services
{
    /// <summary>
    /// 转换MPR坐标系
    /// MPR文件坐标系有5个方向，为了方便视图显示，需要转换为一致的坐标系
    /// </summary>
    public class MPRCoordinateConvertService
    {
        /// <summary>
        /// 将MPR文件转换为与MPT一样的坐标系
        /// </summary>
        /// <param name="mprFile"></param>
        /// <param name="isfilter">是否移除孔相交的线</param>
        /// <returns></returns> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string MPRAutoSpin(string mprFile, bool isfilter = true)
        {
            return new MPRSynchronized() { IsFilter = isfilter }.SynchronizedProcess(mprFile);
        }

    
    }
   
}
