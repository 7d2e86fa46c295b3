/*
 * Builds load-material records by matching stack records against the pattern lines of a saw file.
 * The stack records are copied and sorted, the file is read once into sawlines and passed to
 * AnalysisSaw, and then each stack walks PTNRList, PTN2List, BRD2List and MAT2List. Quantities are
 * decremented in both the stack copy and the pattern line, so earlier stacks use up patterns
 * before later stacks see them.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Text;
using Microsoft.Extensions.Configuration;
using System.Data.SqlClient;
using ELTATO.Utility;
using Volo.Abp.DependencyInjection;

namespace BLL
{
    public partial class ElneLioBLL: ITransientDependency
    {
        private List<dynamic> BuildLoadMaterialDatas(string filePath,Dictionary<int,ExpandoObject> ptn2Dict, List<dynamic> StackDatas)
        {
            //相同板材按料垛、页序、序号升序
            List<dynamic> sortedStackDatas = new List<dynamic>();
            foreach (var item in StackDatas)
            {
                // Each record is copied key by key into a new ExpandoObject, so the sorting and
                // decrements below change the copies, not the caller's items.
                dynamic stackData = new ExpandoObject();
                IDictionary<string, dynamic> dictionaryItem = item;
                IDictionary<string, dynamic> dictionaryStackData = stackData;
                foreach (var key in dictionaryItem.Keys)
                {
                    dictionaryStackData[key] = dictionaryItem[key];
                }
                sortedStackDatas.Add(stackData);
            }
            // Sorted by OptimizationRun, then StackSequence, then MaterialSeq.
            sortedStackDatas = sortedStackDatas.OrderBy(x => x.OptimizationRun).ThenBy(x => x.StackSequence).ThenBy(x => x.MaterialSeq).ToList();

            List<dynamic> loadMaterialDatas = new List<dynamic>();

            //读板文件
            ReadAllLines(filePath, out sawlines, Encoding.Default); //处理CHS GB2312文件问题
            AnalysisSaw(sawlines);
            //处理每一块栈板
            foreach (dynamic stackData in sortedStackDatas)
            {
                for (int i = 0; i < PTNRList.Count(); i++)
                {
                    PTNRList.ElementAt(i).Split(',');
                    string[] ptn2Values = PTN2List.ElementAt(i).Split(',');
                    // Field 1 of a PTN2 line is a 1-based board index, so a value of 3 selects
                    // BRD2List[2].
                    int brdIndex = Convert.ToInt32(ptn2Values[1]) - 1;
                    string[] BRD2Values = BRD2List.ElementAt(brdIndex).Split(',');                   
                    string[] matValues = MAT2List.Where(x => x.Split(',')[1] == BRD2Values[7]).FirstOrDefault().Split(',');                 
                    int num = Convert.ToInt32(ptn2Values[3]);
                    string magIndex = BRD2Values[1];
                    float BTH = Convert.ToSingle(BRD2List[brdIndex].Split(',')[6]); //板厚
                    float _num = Convert.ToSingle(ptn2Values[3]);
                    // Field 2 equal to "!" or "1" sets the flag, which is passed on as 1 or 0.
                    bool flag = PTN2List[i].Split(',')[2] == "!" || PTN2List[i].Split(',')[2]=="1";
                    //出料区总数量默认是料垛中板数量
                    if (stackData.TotalNum > 0 && _num > 0 && stackData.MatID.Equals(magIndex))
                    {                     
                        // Takes the smaller quantity: a pattern of 5 against a stack TotalNum of 3
                        // adds 3 records and leaves 2 on the pattern and 0 on the stack.
                        dynamic materialNum = _num > stackData.TotalNum ? stackData.TotalNum : _num;                       
                        for (int j = 1; j <= materialNum ; j++)
                        {
                            int stackCount = 1;
                            // Each record gets stackCount 1 and the 1-based pattern position i +
                            // 1.
                            loadMaterialDatas.Add(LoadMaterialData(stackData, stackData.StackCount, stackCount, Convert.ToInt32(flag), magIndex, i + 1));
                            num--;
                            _num--;
                            stackData.TotalNum--;
                            // Decrements StackCount on every sorted record with this ID, including
                            // the current one.
                            sortedStackDatas.Where(x => x.ID == stackData.ID).ToList().ForEach(x=>x.StackCount--);
                        }
                        // Writes the remaining quantity back into PTN2List, so later stacks see
                        // only what is left.
                        ptn2Values[3] = _num.ToString();
                        PTN2List[i] = string.Join(",", ptn2Values);
                    }
                }
            }
            return loadMaterialDatas;
        }
    }
}
