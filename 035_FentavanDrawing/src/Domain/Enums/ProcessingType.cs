namespace Fentavan.Drawing.Domain.Enums
{
    /// <summary>
    /// Implicit members take the previous value plus one, so Koordinatensystem is 0, Header is 1,
    /// Kommentar is 101, BohrHoriz is 103 and BohrUniv is 104. Inserting a member after an explicit
    /// one shifts these values. All the explicit codes are distinct.
    /// </summary>
    public enum ProcessingType
    {
        Koordinatensystem, //无加工 左下角原点
        Header, //无加工
        WerkStck=100, //孔
        Kommentar,//对象注释
        BohrVert=102, //垂直排孔
        BohrHoriz, //水平孔
        BohrUniv, //通用孔
        UfluBohr=131, //倾斜孔
        Nuten=109, //沟槽
        Tasche=112, //槽
        Innenkonturfraesen=105, //铣内轮廓
        Freiformtasche=181,//铣槽
        groove_R=124,//多型槽
        HTasc=123,//长槽孔
        VTasche=141,//异形槽
        UflurTasche=151,//倾斜槽
        NCCode=116,//NC代码
        NCStop=117,//NC停止
        UniversalMakro=153,//通用宏
        Messoriz=129,//水平测量
        LageVermessen=132,//定位测量
        Block=121,//程序块
        Contourverleimen=106,//轮廓封边
        Stegkante=136,//中缝封边
        Buendigfraesen=107,//端面铣平
        Kappen=108,//圆孔修边
        Klink=127,//圆孔修边
        Schleifen=125,//型面修边
        Drucken=134,//撞击夹具
        GraphicComment = 152, //图形注释 
    }
}
