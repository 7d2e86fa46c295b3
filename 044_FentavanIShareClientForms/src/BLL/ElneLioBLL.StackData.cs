/*
 * Builds one virtual stock stack record as an expando object, copying a board's material fields
 * and adding the optimization run name, zeroed status flags, timestamps and a stack height derived
 * from count times thickness.
 */
using System;

using System.Dynamic;

using Volo.Abp.DependencyInjection;



namespace BLL
{
    /// <summary>
    /// 虚拟库存
    /// TOP板材等材料虚拟库存
    /// 材料来自优化报表，原片表；优化组件表；存储架数据表；位置信息
    /// 按照存储架上的位置简图显示
    /// </summary>




    public partial class ElneLioBLL : ITransientDependency
    {




        /// <summary>
        /// Because board and TotalNum are dynamic, a missing member or a non-numeric value surfaces
        /// only at run time when it is read.
        /// </summary>
        private object StackData(string fileName, Guid id, dynamic board, dynamic TotalNum)
        {
            dynamic newStack = new ExpandoObject();
            newStack.ID = id; //独有的编号，删除用
            newStack.MatID = board.MatID;
            newStack.OriginStack = board.OriginStack;
            newStack.Length = board.Length;
            newStack.Width = board.Width;
            newStack.Thickness = board.Thickness;
            newStack.OptimizationRun = fileName;
            newStack.Colortype = board.Colortype;
            newStack.Status = 0;  //状态，0-未加工，1-已加工，2-已报工
            newStack.Status2 = 0;  //另一种状态，比如托盘组内齐套，可以一起出库
            newStack.Status3 = 0;  //状态，0-未保存，1-已保存   入库报工后打印保存成文件

            newStack.TotalNum = TotalNum;
            newStack.CreationDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            newStack.ModificationDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // For example, TotalNum 10 and Thickness 18 give Height 180; it is computed once here
            // and does not follow later changes to either field.
            newStack.Height = newStack.TotalNum * newStack.Thickness;
            newStack.CarryNum = 0;
            newStack.MatCode = board.MatCode;
            return newStack;

        }
    }




}
