using Quartz;
using System;
using System.IO;
using System.Linq;
using System.Dynamic;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Jobs
{
    public partial class FillOptimizationQueuesJob : IJob
    {
        /// <summary>
        /// Reads an import-layout file of "KEY,value" lines and returns a dynamic object holding
        /// zero-based column indexes; a member is created only when its value is not "0", so
        /// callers must handle absent members.
        /// </summary>
        private object GetUpxData(string upxFilePath)
        {
            dynamic data = new ExpandoObject();
            string[] allSubLines = File.ReadAllLines(upxFilePath);
            Dictionary<int, int> impboxDict = new Dictionary<int, int>();
            bool lastBoxRowOccurface = false;
            // Walks from the last line up so the highest IMPBOX rows are seen first; the loop
            // stops before line 0, and an empty file yields only an empty impbox map.
            for (int i = allSubLines.Length - 1; i > 0; i--)  //exlude the first Table-Name-Line
            {
                string value = allSubLines[i].Substring(allSubLines[i].IndexOf(",") + 1);
                if (allSubLines[i].Contains("IMPBOX"))
                {
                    // Once one non-zero IMPBOX row is found, every lower-numbered row is kept even
                    // if its value is "0", so trailing zero rows are dropped but gaps inside stay.
                    if (!value.Equals("0") || lastBoxRowOccurface) //if special Column-Row is null, doesn't create dictionary entry
                    {
                        lastBoxRowOccurface = true;
                        // Strips the six-character "IMPBOX" prefix, e.g. "IMPBOX3,5" gives key 3;
                        // a repeated key throws on Add.
                        int indexVal = Convert.ToInt32(allSubLines[i].Substring(0, allSubLines[i].IndexOf(",")).Remove(0, 6));
                        impboxDict.Add(indexVal, Convert.ToInt32(value)); //Key(indexVal,value)
                    }
                }
                else if (allSubLines[i].Contains("IMPQTY"))
                {
                    if (!value.Equals("0"))  //if special Column-Row is null, doesn't create data member
                    {
                        // File columns are one-based, e.g. value 4 becomes index 3.
                        data.cntIndex = Convert.ToInt32(value) - 1;
                    }
                }
                else if (allSubLines[i].Contains("IMPPNCODE"))
                {
                    if (!value.Equals("0"))  //if special Column-Row is null, doesn't create data member
                    {
                        data.workpieceIndex = Convert.ToInt32(value) - 1;
                    }
                }
                else if (allSubLines[i].Contains("IMPMATERIAL"))
                {
                    if (!value.Equals("0"))  //if special Column-Row is null, doesn't create data member
                    {
                        data.materialCodeIndex = Convert.ToInt32(value) - 1;
                    }
                }
                else if (allSubLines[i].Contains("IMPLENGTH"))
                {
                    if (!value.Equals("0"))  //if special Column-Row is null, doesn't create data member
                    {
                        data.lengthIndex = Convert.ToInt32(value) - 1;
                    }
                }
                else if (allSubLines[i].Contains("IMPTHK"))
                {
                    if (!value.Equals("0"))  //if special Column-Row is null, doesn't create data member
                    {
                        data.thkIndex = Convert.ToInt32(value) - 1;
                    }
                }
                else if (allSubLines[i].Contains("IMPWIDTH") && !value.Equals("0"))  //if special Column-Row is null, doesn't create data member
                {
                    data.widthIndex =  Convert.ToInt32(value) - 1;
                }
            }

            // Re-sorts ascending by key, since the reverse walk added the keys in descending
            // order.
            data.impbox = impboxDict.OrderBy(x => x.Key).ToDictionary(x => x.Key, x => x.Value);; //ordering dictionate item on key asc. 

            return data;
        }
    }
}
