/*
 * Converts a part optimisation parameter model into parameter file values and checks pattern
 * strings for balanced brackets. GetValues maps each parameter keyword to its ordered list of
 * string values. MakePRM reads an existing <PartOptParamCode>.prm from a folder and keeps that
 * file's keywords and line order. It fills each value from the model properties whose names begin
 * with the keyword, using reflection, and writes the result to <PartOptParamCode>_test.prm in the
 * same folder. OffcutExistsTrun uses IsCouple to confirm that every bracket in a string is closed
 * in the right order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Quartz;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Forms.ProductionScheduling.PartOptParam.ViewModel;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Jobs
{
    public partial class OptimizeJob : IJob
    {
        /// <summary>
        /// Returns an empty dictionary for a null model. Each keyword is added exactly once, and
        /// Dictionary.Add throws on a repeated key, so adding a keyword already listed here fails
        /// at runtime.
        /// </summary>
        private Dictionary<string, List<string>> GetValues(PartOptParamViewModel model)
        {
            Dictionary<string, List<string>> keyValuePairs = new Dictionary<string, List<string>>();

            if (model != null)
            {
                // Each list holds the values for one keyword in order; a keyword with several
                // parts takes its numbered model properties 1, 2, 3 and onward in sequence.
                keyValuePairs.Add("OPTYPE", new List<string>() { model.OPTYPEName.ToString() });
                keyValuePairs.Add("OPKERF", new List<string>() { model.OPKERF1.ToString(), model.OPKERF2.ToString() });
                keyValuePairs.Add("OPRIPTRIM", new List<string>() { model.OPRIPTRIM1.ToString(), model.OPRIPTRIM2.ToString() });
                keyValuePairs.Add("OPRETRIM", new List<string>() { model.OPRETRIM.ToString() });
                // The third OPPTNTYPES value is always the literal "0", not a model value.
                // OPPTNTYPES1 and OPPTNTYPES3 are used as they are, without ToString.
                keyValuePairs.Add("OPPTNTYPES", new List<string>() { model.OPPTNTYPES1, model.OPPTNTYPES2.ToString(), "0", model.OPPTNTYPES3 });
                keyValuePairs.Add("OPEXTENDTIME", new List<string>() { model.OPEXTENDTIME1, model.OPEXTENDTIME2 });
                // Booleans are written as "1" or "0" instead of bool.ToString's "True" or "False",
                // the same encoding MakePRM applies.
                keyValuePairs.Add("OPDUPES", new List<string>() { model.OPDUPES ? "1" : "0" });
                keyValuePairs.Add("OPMAXSTACKS", new List<string>() { model.OPMAXSTACKS1.ToString(), model.OPMAXSTACKS2.ToString(), model.OPMAXSTACKS3.ToString() });
                keyValuePairs.Add("OPMAXINSTRIP", new List<string>() { model.OPMAXINSTRIP1.ToString(), model.OPMAXINSTRIP2.ToString() });
                keyValuePairs.Add("OPMAXSTRIPS", new List<string>() { model.OPMAXSTRIPS1.ToString(), model.OPMAXSTRIPS2.ToString() });
                keyValuePairs.Add("OPMAXPNPERPT", new List<string>() { model.OPMAXPNPERPT1.ToString(), model.OPMAXPNPERPT2 ? "1" : "0" });
                keyValuePairs.Add("OPOFFDIMS", new List<string>() { model.OPOFFDIMS1.ToString(), model.OPOFFDIMS2.ToString(), model.OPOFFDIMS3.ToString() });
                keyValuePairs.Add("OPROTATE", new List<string>() { model.OPROTATE });
                keyValuePairs.Add("OPPLUSVALUE", new List<string>() { model.OPPLUSVALUE1.ToString(), model.OPPLUSVALUE2.ToString(), model.OPPLUSVALUE3.ToString() });
                keyValuePairs.Add("OPINCTIME", new List<string>() { model.OPINCTIME1 ? "1" : "0", model.OPINCTIME2.ToString() });
                keyValuePairs.Add("OPPRIORITY", new List<string>() { model.OPPRIORITY1, model.OPPRIORITY2, model.OPPRIORITY3 ? "1" : "0" });
                keyValuePairs.Add("OPSPARE", new List<string>() { model.OPSPARE });
                keyValuePairs.Add("OPPNMATCHBOX", new List<string>() { model.OPPNMATCHBOX });
                keyValuePairs.Add("OPROTPNINHEAD", new List<string>() { model.OPROTPNINHEAD ? "1" : "0" });
                keyValuePairs.Add("OPVRIPTRIM", new List<string>() { model.OPVRIPTRIM1 ? "1" : "0", model.OPVRIPTRIM2.ToString(), model.OPVRIPTRIM3.ToString() });
                keyValuePairs.Add("OPVCROSSTRIM", new List<string>() { model.OPVCROSSTRIM1 ? "1" : "0", model.OPVCROSSTRIM2.ToString(), model.OPVCROSSTRIM3.ToString() });
                keyValuePairs.Add("OPOVRBDLOADING", new List<string>() { model.OPOVRBDLOADING ? "1" : "0" });
                keyValuePairs.Add("OPREUSABLEWASTE", new List<string>() { model.OPREUSABLEWASTE });
                // A null OPDUPFIELDS gives an empty string. Commas are replaced with spaces, so
                // "A,B,C" becomes "A B C" and the value holds no commas.
                keyValuePairs.Add("OPDUPFIELDS", new List<string>() { model.OPDUPFIELDS == null ? "" : model.OPDUPFIELDS.Replace(',', ' ') });
                keyValuePairs.Add("OPOFFMAXDIMS", new List<string>() { model.OPOFFMAXDIMS1.ToString(), model.OPOFFMAXDIMS2.ToString(), model.OPOFFMAXDIMS3.ToString() });
                keyValuePairs.Add("OPOFFUSEFIRST", new List<string>() { model.OPOFFUSEFIRST ? "1" : "0" });
                keyValuePairs.Add("OPOPT1D", new List<string>() { model.OPOPT1D1 ? "1" : "0", model.OPOPT1D2 ? "1" : "0" });
                keyValuePairs.Add("OPRCTMETHOD", new List<string>() { model.OPRCTMETHOD });
                keyValuePairs.Add("OPRCTROUTER", new List<string>() { model.OPRCTROUTER1.ToString(), model.OPRCTROUTER2.ToString(), model.OPRCTROUTER3.ToString(), model.OPRCTROUTER4.ToString(), model.OPRCTROUTER5.ToString(), model.OPRCTROUTER6.ToString() });
                keyValuePairs.Add("OPRCTDEVICE", new List<string>() { model.OPRCTDEVICE1.ToString(), model.OPRCTDEVICE2.ToString(), model.OPRCTDEVICE3.ToString(), model.OPRCTDEVICE4.ToString(), model.OPRCTDEVICE5.ToString() });
                keyValuePairs.Add("OPRCTOFFCUTS", new List<string>() { model.OPRCTOFFCUTS ? "1" : "0" });
                keyValuePairs.Add("OPOFFPTNSORT", new List<string>() { model.OPOFFPTNSORT });
                keyValuePairs.Add("OPFULLSHEETOPT", new List<string>() { model.OPFULLSHEETOPT ? "1" : "0" });
                keyValuePairs.Add("OPDESTACKOPT", new List<string>() { model.OPDESTACKOPT ? "1" : "0" });
                keyValuePairs.Add("OPOFFDIMSWAP", new List<string>() { model.OPOFFDIMSWAP ? "1" : "0" });
                keyValuePairs.Add("OPOFFCUTSATREAR", new List<string>() { model.OPOFFCUTSATREAR ? "1" : "0" });
                keyValuePairs.Add("OP1STRIPXFIRST", new List<string>() { model.OP1STRIPXFIRST1 ? "1" : "0" });
                keyValuePairs.Add("OPVERTHEADSTRIP", new List<string>() { model.OPVERTHEADSTRIP ? "1" : "0" });
                keyValuePairs.Add("OPMIXEDMATSTACKS", new List<string>() { model.OPMIXEDMATSTACKS ? "1" : "0" });
            }

            return keyValuePairs;
        }

        /// <summary>
        /// 生成prm
        /// </summary>
        private void MakePRM(PartOptParamViewModel model, string path)
        {
            //读取文件
            var file = Path.Combine(path, model.PartOptParamCode + ".prm");
            //*生成参数文件;
            if (File.Exists(file))
            {
                // Holds one entry per line of the existing file, in file order, and that order is
                // kept when the output is written.
                List<OptimizeParameterFile> OptimizeParameterFiles = new List<OptimizeParameterFile>();
                using (var sr = new StreamReader(file, System.Text.Encoding.Default))
                {
                    var line = string.Empty;
                    string[] strsArr = null;
                    // Reading stops at end of file, where ReadLine returns null, or at the first
                    // empty or whitespace-only line. Any lines after a blank line are not carried
                    // into the output.
                    while (!string.IsNullOrWhiteSpace(line = sr.ReadLine()))
                    {
                        var optimizeFileItem = new OptimizeParameterFile();
                        strsArr = null;
                        // The first piece is the keyword and the remaining pieces are rejoined
                        // with commas, so "OPKERF,4,0" gives Name "OPKERF" and Val "4,0".
                        strsArr = line.Split(",");
                        // Split always returns at least one element, so this branch runs for every
                        // line read.
                        if (strsArr.Length > 0)
                        {
                            var name = strsArr[0];
                            optimizeFileItem.Name = name;
                            var val = string.Empty;
                            for (int i = 1; i < strsArr.Length; i++)
                            {
                                val += strsArr[i] + ",";
                            }

                            val = val.TrimEnd(',');

                            optimizeFileItem.Val = val;
                        }

                        OptimizeParameterFiles.Add(optimizeFileItem);
                    }
                }

                // Public properties of the model's runtime type are read once and reused for every
                // entry.
                List<PropertyInfo> properties = model.GetType().GetProperties().ToList();
                //循环赋值
                //属性中包含
                foreach (var optimizeFileItem in OptimizeParameterFiles)
                {
                    // Matching is by prefix: every property whose name starts with the keyword is
                    // taken, so "OPKERF" picks up OPKERF1 and OPKERF2. A keyword with no matching
                    // property keeps the value read from the file.
                    List<PropertyInfo> propertiesList = properties.Where(c => c.Name.StartsWith(optimizeFileItem.Name)).ToList();
                    if (propertiesList != null && propertiesList.Any())
                    {
                        // With exactly one property, a bool becomes "0" or "1" and any other value
                        // uses ToString. A null property value leaves the value read from the file
                        // in place.
                        if (propertiesList.Count == 1)
                        {
                            var propertyInfo = propertiesList.FirstOrDefault();
                            if (propertyInfo != null)
                            {
                                var val = propertyInfo.GetValue(model);
                                if (val != null)
                                {
                                    if (val.ToString() == "False")
                                    {
                                        optimizeFileItem.Val = "0";
                                    }
                                    else if (val.ToString() == "True")
                                    {
                                        optimizeFileItem.Val = "1";
                                    }
                                    else
                                    {
                                        optimizeFileItem.Val = val.ToString();
                                    }
                                }
                            }
                        }


                        // With several properties, the values are joined with commas in the order
                        // GetProperties returns them, and null values are skipped. For example,
                        // OPMAXSTRIPS1 = 10 and OPMAXSTRIPS2 = 3 give "10,3".
                        if (propertiesList.Count > 1)
                        {
                            var valsStr = string.Empty;
                            for (int i = 0; i < propertiesList.Count; i++)
                            {
                                var propertyInfo = propertiesList[i];
                                if (propertyInfo != null)
                                {
                                    var val = propertyInfo.GetValue(model);
                                    if (val != null)
                                    {
                                        if (val.ToString() == "False")
                                        {
                                            valsStr += "0,";
                                        }
                                        else if (val.ToString() == "True")
                                        {
                                            valsStr += "1,";
                                        }
                                        else
                                        {
                                            valsStr = valsStr + val.ToString() + ",";
                                        }
                                    }
                                }
                            }

                            // Trim strips commas at both ends, including the separator added after
                            // the last value. If every property was null, the entry's value
                            // becomes an empty string.
                            valsStr = valsStr.Trim(',');

                            optimizeFileItem.Val = valsStr;
                        }
                    }
                }

                // Each line is rebuilt as keyword, comma, value, so an entry with an empty value
                // is written as "NAME,".
                var sb = new StringBuilder();
                foreach (var item in OptimizeParameterFiles)
                {
                    sb.AppendLine(item.Name + "," + item.Val);
                }


                // Output goes to a separate _test.prm in the same folder, so the source file read
                // above is left unchanged.
                var filename = Path.Combine(path, model.PartOptParamCode + "_test.prm");

                // Writing only happens inside the File.Exists branch; when the source file is
                // missing, MakePRM writes nothing.
                FileHelper.WriteFile(sb.ToString(), filename);
            }
        }

        /// <summary>
        /// 材料筹备花纹是否符合要求
        /// </summary>
        static bool OffcutExistsTrun(string ptnr)
        {
            // The stack holds opening brackets that are not yet closed, and its top is the most
            // recent one, which must be closed first.
            Stack<char> stack = new Stack<char>();

            for (int i = 0; i < ptnr.Length; i++)
            {
                char c = ptnr[i];

                // Characters other than the eight brackets are ignored, and an empty string
                // returns true. A null argument throws when ptnr.Length is read.
                switch (c)
                {
                    case '(':
                    case '<':
                    case '[':
                    case '{':
                        stack.Push(c);
                        break;
                    case ')':
                    case '>':
                    case ']':
                    case '}':
                        // A closing bracket with nothing open fails at once, so ")(" returns
                        // false.
                        if (stack.Count <= 0)
                        {
                            return false;
                        }
                        else
                        {
                            // A closing bracket must match the most recent opener. "(]" returns
                            // false, while in "([])" each closer pops its own opener.
                            if (IsCouple(stack.Peek(), c))
                            {
                                stack.Pop();
                            }
                            else
                            {
                                return false;
                            }
                        }

                        break;
                }
            }

            // Openers left on the stack mean some bracket never closed, so "((a)" returns false.
            if (stack.Count > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true only for these four ordered pairs, and argument order matters, so
        /// IsCouple(')', '(') is false.
        /// </summary>
        private static bool IsCouple(char left, char right)
        {
            if (left == '(' && right == ')')
            {
                return true;
            }

            if (left == '[' && right == ']')
            {
                return true;
            }

            if (left == '{' && right == '}')
            {
                return true;
            }

            if (left == '<' && right == '>')
            {
                return true;
            }

            return false;
        }
    }
}
