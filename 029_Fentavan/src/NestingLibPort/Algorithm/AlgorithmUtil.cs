/*
 * Lists groups of values from an array whose sums stay strictly below a limit k. minGroup sorts
 * the input, then asks getDoneList for every group size and start index. getDoneList takes the
 * starting value and, while the count allows and the smallest value still fits the remainder, goes
 * through getDoneListMin to build the shorter tails for that remainder. Each tail is then prefixed
 * with the starting value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NestingLibPort.Algorithm
{
    public class AlgorithmUtil
    {
      
        /// <summary>
        /// For example, arr [2,1] and k 4 sort to [1,2] and yield [1],[2],[1,1],[1,2],[2,1], all
        /// summing below 4.
        /// </summary>
        public static List<List<double>> minGroup(double[] arr, double k)
        {
            // OrderBy builds a new sorted array, so the caller's array keeps its order.
            arr = arr.OrderBy((p) => { return p; }).ToArray();
            List<List<double>> tempList=new List<List<double>>();
            // Size i is the most values a group may hold. A short group can be listed again for
            // several sizes.
            for (int i = 1; i <= arr.Length; i++) 
            {  
                for (int j = 0; j < arr.Length; j++)
                {
                    tempList.AddRange(getDoneList(i, j, arr, k));
                }
            }
            return tempList;
        }

        //通过mux，指定组个数，指定备选数组arr，那么将数组分组，并取和，最终结果就是list<list<object>>
        //比如：mux=3个组，[1,2,3],那么结果为[[1,1,5],[1,2,5],[1,3,5],[2,1,5]....]
        private static List<List<double>> getDoneList(int mux, int index, double[] arr, double k)
        {
            List<List<double>> doneList = new List<List<double>>();
            double currentT = arr[index];//当前的
            double lastT = k - arr[index];//剩余的
            // The check is strict, so a value equal to or above k starts no group.
            if (lastT>0)
            {
                List<double> list = new List<double>();
                list.Add(arr[index]);
                double[] tempArr = new double[arr.Length];
                arr.ToList().CopyTo(tempArr, 0);
                if (tempArr.ToList().Count()>0)
                {
                    tempArr.ToList().RemoveAt(index);
                    // Recursion only runs when the remainder exceeds the smallest value times the
                    // slots left, so deeper calls can still fit. Otherwise the group ends at one
                    // value.
                    if (mux > 1 && lastT > tempArr.ToList().Min() * (mux-1))
                    {
                        //继续递归
                        List<List<double>> middleList = getDoneList(mux-1, tempArr, lastT);
                        foreach (List<double> item in middleList)
                        {
                            // A fresh copy of the prefix is made per tail, so the groups added
                            // never share one list.
                            double[] oldList=new double[list.Count];
                            list.ToList().CopyTo(oldList,0);
                            List<double> newDouble = oldList.ToList();
                            newDouble.AddRange(item);
                            doneList.Add(newDouble);
                        }
                    }
                    else
                    {
                        doneList.Add(list);
                    }
                }
                else 
                {
                    doneList.Add(list);
                }
            }
            return doneList;
        }
        

        private static List<List<double>> getDoneList(int mux, double[] arr, double k)
        {
            return getDoneListMin(mux, arr, k);
        }

        /// <summary>
        /// The guard allows a call only when mux copies of the minimum stay below k. Every index is
        /// then tried as the next value.
        /// </summary>
        private static List<List<double>> getDoneListMin(int mux, double[] arr, double k)
        {
            List<List<double>> doneList = new List<List<double>>();
            if (arr.Min() * mux < k)
            {
                for (int i = 0; i < arr.Length; i++) 
                {
                    doneList.AddRange(getDoneList(mux,i,arr,k));
                }
            }
            return doneList;
        }
    }
}
