/*
 * Four setting states, with codes fixed explicitly at 0 through 3.
 */
namespace Fentavan.ProductionScheduling.OptimizeSettings
{
    public enum SettingStatus
    {
        Free = 0,                    //0 : 空闲
        Busy = 1,                    //1 : 排拍中
        Online = 2,                  //2 : 在线
        Offline = 3                  //3 : 离线
    }
}
