namespace Fentavan.ProductionScheduling.OptimizeSettings
{
    /// <summary>
    /// A default value of 0 reads as Free.
    /// </summary>
    public enum SettingStatus
    {
        Free = 0,                    //0 : 空闲
        Busy = 1,                    //1 : 排拍中
        Online = 2,                  //2 : 在线
        Offline = 3,                 //3 : 离线
        // The names the optimisation job and queue screens use: a setting claimed by a run is busy, a released one free.
        Optimizing = Busy,
        Processing = Busy,
        NotProcessing = Free,
        否 = Free
    }
}
