/*
 * Converts a batch of cut placement block data into saw-cutting structures. SawFile's constructor
 * stores its inputs and uses TransFormSawData to build a map from each block's board list to its
 * board info list, plus one flat list of header records. Separately, the static
 * CreateCuttingSawPartList turns one cut block into a tree of CuttingSawPart nodes. A recursive
 * method picks full-length strips inside a rectangle, a helper matches each strip's son rectangles
 * to the remaining placements, and the recursion continues inside the first matched rectangle with
 * the direction flag false. Removals at each level act on JSON deep copies, so the caller's
 * placement list is left as it was.
 */
#region 引用命名空间

using Newtonsoft.Json;
using NestingLibPort.Data;
using NestingLibPort.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DataCutting.Entity.DataModel;
using DataCutting.Entity.DataModel.CutOptimzationResult;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using DataCutting.Entity.DataModel.CuttingInfo;
using CuttingHeaderInfo = NestingLibPort.Model.CuttingHeaderInfo;
using SawNestConfig = Fentavan.DataCutting.iCuttingNestSaw.Model.SawNestConfig;

#endregion 引用命名空间


namespace Utility.FileCore.SawFile
{
    /// <summary>
    /// Holds one batch's export data; every field is filled by the constructor, and nothing here
    /// recomputes it later.
    /// </summary>
    public class SawFile
    {
        public Dictionary<List<MaterialBoard>, List<MaterialBoardInfo>> materialDic;
        public List<CuttingHeaderInfo> headerInfos;
        public List<CutPlacementBlockInfoData> PlacementtBlockInfoDatas;
        public string BatchName;
        public decimal SmallStripValue;
        public SawNestConfig sawNestConfig;
        /// <summary>
        /// The defaults set first are overwritten straight away by the arguments, so a null
        /// argument leaves the matching field null.
        /// </summary>
        public SawFile(List<CutPlacementBlockInfoData> _PlacementtBlockInfoDatas, string _BatchName, decimal _SmallStripValue, SawNestConfig _sawNestConfig)
        {
            materialDic = new Dictionary<List<MaterialBoard>, List<MaterialBoardInfo>>();
            headerInfos = new List<CuttingHeaderInfo>();
            PlacementtBlockInfoDatas = new List<CutPlacementBlockInfoData>();
            sawNestConfig = new SawNestConfig();
            BatchName = String.Empty;

            this.BatchName = _BatchName;
            this.SmallStripValue = _SmallStripValue;
            this.PlacementtBlockInfoDatas = _PlacementtBlockInfoDatas;
            this.sawNestConfig = _sawNestConfig;
            // Both derived collections are built from the same placement list and batch name, in
            // block order.
            TransFormSawData _TransFormSawData = new TransFormSawData(_PlacementtBlockInfoDatas, _BatchName);
            this.materialDic = _TransFormSawData.TransFormMaterialBoardInfos();
            this.headerInfos = _TransFormSawData.TransFormCuttingHeaderInfos();
        }
    }
    /// <summary>
    ///     导出CutOpt文件帮助类
    /// </summary>
    public class TransFormSawData
    {
        /// <summary>
        /// Kept by reference, so changes the caller makes to the list before a Transform call are
        /// seen by it.
        /// </summary>
        private List<CutPlacementBlockInfoData> m_PlacementtBlockInfoDatas;
        private string m_BatchName;
        /// <summary>
        ///     构造函数
        /// </summary>
        /// <param name="_PlacementtBlockInfoDatas"></param>
        /// <param name="_BatchName"></param>
        public TransFormSawData(List<CutPlacementBlockInfoData> _PlacementtBlockInfoDatas, string _BatchName)
        {
            m_PlacementtBlockInfoDatas = new List<CutPlacementBlockInfoData>();
            m_BatchName = String.Empty;

            this.m_PlacementtBlockInfoDatas = _PlacementtBlockInfoDatas;
            this.m_BatchName = _BatchName;
        }

        /// <summary>
        ///     转换
        /// </summary>
        /// <returns></returns>
        public Dictionary<List<MaterialBoard>, List<MaterialBoardInfo>> TransFormMaterialBoardInfos()
        {
            // List keys compare by reference, so each block's materialBoard instance must be
            // distinct and non-null, or Add throws and the whole conversion fails.
            Dictionary<List<MaterialBoard>, List<MaterialBoardInfo>> dicResult = new Dictionary<List<MaterialBoard>, List<MaterialBoardInfo>>();
            this.m_PlacementtBlockInfoDatas.ForEach(it => dicResult.Add(it.materialBoard, it.BoardInfo));
            return dicResult;
        }
        /// <summary>
        ///     输出标签信息
        /// </summary>
        /// <returns></returns>
        public List<CuttingHeaderInfo> TransFormCuttingHeaderInfos()
        {
            List<CuttingHeaderInfo> cuttingHeaderInfos = new List<CuttingHeaderInfo>();

            // Headers are appended block after block, keeping each block's own order; a block with
            // null HeaderDatas makes AddRange throw.
            this.m_PlacementtBlockInfoDatas.ForEach(it => cuttingHeaderInfos.AddRange(it.HeaderDatas));

            return cuttingHeaderInfos;
        }

        /// <summary>
        /// 构造切割块级列表
        /// </summary>
        /// <param name="cutPlacementBlockInfo"></param>
        /// <returns></returns>
        public static List<CuttingSawPart> CreateCuttingSawPartList(CutPlacementBlockInfo cutPlacementBlockInfo)
        {
            // Starts the recursion on the whole block: origin (0,0), size W by H, using the keys
            // of ResultHeaders as the candidate placements.
            List<CuttingSawPart> cuttingSawPartList = new List<CuttingSawPart>();

            float W = cutPlacementBlockInfo.W;       // 切割块长(一级切割方向)
            float H = cutPlacementBlockInfo.H;       // 切割块宽(二级切割方向)

            bool isX = true;                    // 进行一级切割是将切割块以X轴为基础开始切割
            float nowX = W;                     // 切割块长
            float nowY = H;                     // 切割块宽
            ToCreateCuttingSawPartList(cutPlacementBlockInfo.ResultHeaders.Keys.ToList(), isX,0,0 , nowX, nowY, ref cuttingSawPartList);

            return cuttingSawPartList;
        }
        /// <summary>
        /// 严格切割方式
        /// </summary>
        /// <param name="NormalList">全部位置信息</param>
        /// <param name="isX">是否是第一切割方向</param>
        /// <param name="Ox">切割块起始X（绝对坐标）</param>
        /// <param name="Oy">切割块起始Y（绝对坐标）</param>
        /// <param name="nowX">当前切割块X尺寸</param>
        /// <param name="nowY">当前切割块Y尺寸</param>
        /// <param name="CuttingSawPart_List"></param>
        private static void ToCreateCuttingSawPartList(List<Placement> NormalList, bool isX, float Ox, float Oy, float nowX, float nowY, ref List<CuttingSawPart> CuttingSawPart_List)
        {
            // Picks the strips of the current rectangle, builds one node per strip, then recurses
            // into each strip's first matched child rectangle. Example: for a 2440 by 1220 block
            // at (0,0), a placement at X=600, Y=0 with Height 1220 is selected, while one with
            // Height 400 is not.
            List<Placement> resultNormalList = new List<Placement>();

            //一级切割时boards为[0,0,W.H](整个切割块)
            resultNormalList = NormalList.Where(it =>
            {
                // The bounds are inclusive at both ends and the comparisons are exact float
                // equality, so sizes must match to the last bit.
                if ((it.MotherPart.X <= Ox + nowX)//当前MotherPart位置判断
                && (it.MotherPart.Y <= Oy + nowY)//当前MotherPart位置判断
                && (it.MotherPart.X >= Ox)
                && (it.MotherPart.Y >= Oy)
                && (it.MotherPart.Height == nowY))//切成的条必须与切割线切成的条整条相同，不能是短条
                {
                    return true;
                }
                else return false;

            }).Distinct().ToList();
            // When at most one full-height strip is found, the filter is widened to also accept
            // placements whose width spans the whole rectangle.
            if (resultNormalList == null || resultNormalList.Count()<=1)
            {
                resultNormalList = NormalList.Where(it =>
                {
                    if ((it.MotherPart.X <= Ox + nowX)//当前MotherPart位置判断
                    && (it.MotherPart.Y <= Oy + nowY)//当前MotherPart位置判断
                    && (it.MotherPart.X >= Ox)
                    && (it.MotherPart.Y >= Oy)
                    && ((it.MotherPart.Height == nowY) || (it.MotherPart.Width == nowX)))//切成的条必须与切割线切成的条整条相同，不能是短条
                    {
                        return true;
                    }
                    else return false;

                }).Distinct().ToList();

            }

            //当前剩余排样列表
            List<Placement> residueNormalList = Newtonsoft.Json.JsonConvert
                .DeserializeObject<List<Placement>>(JsonConvert.SerializeObject(NormalList));
            // Placements sharing a CutIndex with a selected strip are dropped, so the residue
            // holds only candidates for deeper levels.
            foreach (var it in resultNormalList)
            {
                residueNormalList.RemoveAll(f => f.CutIndex == it.CutIndex);
            }
            //初始化二级切割块集合（当前resultNormalList集合为一个一级切割块）创建切割块的切割块（二级切割块）
            List<Placement> normalList = Newtonsoft.Json.JsonConvert
                .DeserializeObject<List<Placement>>(JsonConvert.SerializeObject(resultNormalList));
            //把切割块装到切割块中
            if (resultNormalList != null && resultNormalList.Count() >0)//一级切割块集合不为空
            {
                // The flag is saved before the loop because isX is set to false inside it, and
                // every strip of this level must be matched with the original direction.
                bool isFirstDir = isX;
                foreach (var item in resultNormalList)//将resultNormalList装载到CuttingSawPart中
                {
                    CuttingSawPart cuttingSawPart= new CuttingSawPart();
                    List<RectangleF> sonList = new List<RectangleF>();
                    sonList = item.SonParts;//获取父零件真实下料尺寸列表【二分零件大小】（以最大锯片大小算出来的父零件锯解线集合）
                    // normalList loses each strip as it is handled, so while a strip is processed
                    // it holds only the strips of this level that come after it.
                    normalList.RemoveAll(it => it.CutIndex == item.CutIndex);//移除切割块列表当中CutIndex和resultNormalList当前item相同的零件

                    List<Placement> tempNormalList = new List<Placement>();//当前序号的父零件的二分零件手缝配置文件目录
                    // Collects the residue placements that sit on this strip's son rectangles,
                    // skipping the strips of this level that are still waiting in normalList.
                    ToCreateCuttingSawPartList(item, normalList, sonList, residueNormalList, isFirstDir, ref tempNormalList);//去匹配父零件的二分零件手缝配置文件目录

                    cuttingSawPart.Place = item;//父零件手缝线配置文件目录
                    cuttingSawPart.CuttingPlaceList = tempNormalList;//父零件锯切线配置文件目录

                    List< CuttingSawPart> childCuttingSawPartList = new List<CuttingSawPart>();
                    // From here on isX is false, but every item of this loop is matched with the
                    // direction flag saved before the loop.
                    isX = false;//递归查询二级子切割块时，进行二级切切割（因为以上使用的是true一级切割，递归的时候进去别的方法子切割块是一级切割函数，在该方法下先进行false切割，在递归）
                    float W = 0;
                    float H = 0;
                    float OdX = 0;//父零件最左下方的X轴位置
                    float OdY = 0;//父零件最左下方的Y轴位置
                    // The child rectangle is taken from the first matched placement only. With no
                    // match, the recursion gets a zero-sized rectangle at (0,0).
                    if (tempNormalList != null && tempNormalList.Count() > 0)
                    {
                        W =tempNormalList.First().MotherPart.Width;
                        H = tempNormalList.First().MotherPart.Height;
                        OdX = tempNormalList.First().MotherPart.X;
                        OdY = tempNormalList.First().MotherPart.Y;
                    }
                    // The recursion searches only the residue of this level, so a placement that
                    // is already a strip here cannot be picked again below.
                    ToCreateCuttingSawPartList(residueNormalList, false, OdX, OdY, W, H, ref childCuttingSawPartList);//获取当前id的子零件切割线的配置文件目录
                    cuttingSawPart.SawSonParts= childCuttingSawPartList;//添加父零件的子零件的配置文件目录

                    //如果为true代表已经完成切割，可以转序
                    if (item.MotherCuttingPart == item.MotherPart)
                    {
                        // A strip whose mother cutting rectangle equals its mother part needs no
                        // further cut and is marked as complete.
                        cuttingSawPart.isOnlyComplete = true;
                    }
                    CuttingSawPart_List.Add(cuttingSawPart);
                }
            }
        }
        /// <summary>
        /// 查找切割块最上面块的位置集合，设置为切割块的父零件
        /// </summary>
        /// <param name="cutMaterial"></param>
        /// <param name="normalList"></param>
        /// <param name="sonList"></param>
        /// <param name="AllList"></param>
        /// <param name="isX"></param>
        /// <param name="PlaceList"></param>
        private static void ToCreateCuttingSawPartList(Placement cutMaterial, List<Placement> normalList, List<RectangleF> sonList, List<Placement> AllList, bool isX,ref List<Placement> PlaceList)
        {
            // When isX is true, son rectangles listed in BotherParts are left out. Except also
            // drops duplicate rectangles, while the false path keeps them.
            var fathers = !isX ? sonList : (sonList.Except(cutMaterial.BotherParts)); 
            foreach (var item in fathers)
            {
                
                // A placement matches when its MotherCuttingPart position and its MotherPart size
                // equal the son rectangle's position and size exactly.
                var FatherList = AllList.Where(it =>
                  {
                      if ((item.X == it.MotherCuttingPart.X)
                  && (item.Y == it.MotherCuttingPart.Y)
                  && (item.Width == it.MotherPart.Width)
                  && (item.Height == it.MotherPart.Height)
                  )
                      {
                          return true;
                      }
                      return false;
                  }).Where(it => normalList.Count(f => f.CutIndex == it.CutIndex) == 0);
                // Every match is added, so a placement matching several son rectangles appears
                // once per match.
                if (FatherList != null && FatherList.Count() > 0)
                {
                    PlaceList.AddRange(FatherList);
                }
            }
           
        }
    }
}
