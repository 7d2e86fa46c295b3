/*
 * Groups piece lengths into lists whose sums stay within a requested total. FindCombinations sorts
 * the lengths, packs them greedily into groups, then for each group tries to move its pieces into
 * spare room in later groups. Moved pieces are zeroed in place, deleteZero drops zeros and emptied
 * groups, and groups still over the total are filtered out. The helpers share the group lists by
 * reference, so every move edits l_comb directly.
 */
using NestingLibPort.Algorithm;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DataCutting.Nesting
{
    class PieceCombination
    {
        /// <summary>
        /// Calcul combinaison de morceaux ayant pour somme cmbin la valeur demandée
        /// </summary>
        public static List<List<double>> FindCombinations(double[] matrix_allmorc, double cmbin)
        {
            try
            {
                // Ascending order makes the greedy pass below fill each group with the smallest
                // lengths before a larger one forces a new group.
                List<Double> l_allmorc = matrix_allmorc.OrderBy(x => x).ToList(); //ascending sort by default
                List<List<Double>> l_comb = new List<List<Double>>();
                List<List<Double>> lTest = new List<List<Double>>();

                // When even the shortest piece exceeds cmbin no group can be formed, so an empty
                // list is returned; an empty input array makes Min throw instead.
                if (cmbin < matrix_allmorc.Min())
                    return lTest;

                //origin             
                double sum = (double)0;
                List<Double> lTemp = new List<Double>();
                foreach (double item in l_allmorc)
                {
                    // Below the target the piece joins the current group; above it the group is
                    // closed and the piece starts a new one with sum set to that piece; exactly on
                    // it the piece closes the group. With cmbin 10 and pieces 3,4,5,6: 3+4=7, then
                    // 7+5=12 closes [3,4] and starts [5], then 5+6=11 closes [5] and starts [6],
                    // giving [[3,4],[5],[6]].
                    if (sum + item < cmbin)
                    {
                        lTemp.Add(item);
                        sum = sum + item;
                    }
                    else if (sum + item > cmbin)
                    {
                        sum = item;
                        l_comb.Add(lTemp);
                        lTemp = new List<double>();
                        lTemp.Add(item);
                    }
                    else
                    {
                        lTemp.Add(item);
                        sum = (double)0;
                        l_comb.Add(lTemp);
                        lTemp = new List<double>();
                    }
                }
                // The last open group is added even when it is empty after an exact match;
                // deleteZero removes it later.
                l_comb.Add(lTemp);

                //patch extracting combination…       
                for (int i = 0; i < l_comb.Count(); i++)
                {
                    // Each call can move pieces of group i into later groups, so later iterations
                    // see the changed groups. In the example, [4,3] moves into [5] and [6], giving
                    // [[0,0],[5,4],[6,3]], and no piece fits anywhere afterwards.
                    combination(l_comb, lTest, cmbin, i);
                }

                //clean
                l_comb = deleteZero(l_comb);
                // Removes groups still over cmbin, such as one holding a single oversized piece.
                l_comb = l_comb.Where(comb => comb.Sum() <= cmbin).ToList();
                return l_comb;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Search combination pieces to have needed
        /// </summary>
        private static void combination(List<List<Double>> l_comb, List<List<Double>> lTest, Double criteria, int buttom)
        {
            List<Dictionary<Double, List<Double>>> lDic = allCombination(l_comb, criteria, buttom);

            // lResiduel is the group inside l_comb, not a copy: reversing it and writing zeros
            // changes l_comb.
            List<Double> lResiduel = l_comb[buttom];
            lResiduel.Reverse();
            for (int i = 0; i < lResiduel.Count(); i++)
            {
                Double resi = lResiduel[i];
                for (int j = 0; j < lDic.Count(); j++)
                {
                    Dictionary<Double, List<Double>> dic = lDic[j];
                    Double key = getKey(dic);
                    List<Double> list = getList(dic);
                    // The first group with enough room takes the piece; its entry is rebuilt under
                    // the reduced key because a dictionary key cannot be changed in place. The
                    // piece is appended to the list held in l_comb, and its slot here becomes 0 to
                    // mark it as moved.
                    if (!(resi > key))
                    {
                        dic.Remove(key);
                        key = key - resi;
                        list.Add(resi);
                        dic.Add(key, list);
                        lResiduel[i] = 0;
                        ColdicDouble(lDic);
                        break;
                    }
                }
            }

            lTest.Add(lResiduel);
        }

        /// <summary>
        /// Composition dictionary keys and listed values from list values
        /// We are looking for piece that can be join with actual 
        /// </summary>
        private static List<Dictionary<double, List<double>>> allCombination(List<List<double>> l_comb, Double criteria, int buttom)
        {
            List<Dictionary<Double, List<Double>>> l_all = new List<Dictionary<double, List<double>>>();
            for (int i = buttom + 1; i < l_comb.Count(); i++)
            {
                if (l_comb[i] != null && l_comb[i].Count() > 0)
                {
                    Dictionary<double, List<Double>> calc = new Dictionary<Double, List<Double>>();
                    // The key is the room left, criteria minus the group sum; it is negative for a
                    // group already over criteria, so no positive piece is ever placed there.
                    calc.Add(criteria - getSum(l_comb[i]), l_comb[i]);
                    l_all.Add(calc);
                }
            }
            ColdicDouble(l_all);
            return l_all;
        }

        /// <summary>
        /// Order Dictionaries to pick up piece from biggest to lowest size
        /// </summary>
        private static void ColdicDouble(List<Dictionary<Double, List<Double>>> l_all)
        {
            try
            {
                DicDoubleComparer cmp = new DicDoubleComparer();
                Array.Sort(l_all.ToArray(), cmp);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sum of integer values
        /// </summary>
        public static int sum(int[] numbers)
        {
            int total = 0;
            foreach (int i in numbers)
            {
                total += i;
            }
            return total;
        }

        public static Double getSum(List<Double> list)
        {
            Double iRet = 0;
            foreach (Double iTmp in list)
            {
                iRet = iRet + iTmp;
            }
            return iRet;
        }

        /// <summary>
        /// Returns the first non-zero key, or the last key when all are zero, and 0 for an empty
        /// dictionary; the dictionaries built here hold one entry, so it is that entry's key.
        /// </summary>
        private static Double getKey(Dictionary<Double, List<Double>> dic)
        {
            Double key = (Double)0;
            foreach (var item in dic)
            {
                key = item.Key;
                if (key != (Double)0)
                    break;
            }
            return key;
        }

        private static List<Double> getList(Dictionary<Double, List<Double>> dic)
        {
            List<Double> list = null;
            foreach (var item in dic)
            {
                list = item.Value;
                if (list != null)
                    break;
            }
            return list;
        }

        private static List<List<Double>> deleteZero(List<List<Double>> l_comb)
        {
            List<List<Double>> lRet = new List<List<double>>();
            foreach (List<Double> liDou in l_comb)
            {
                List<Double> li = new List<double>();
                foreach (Double iDou in liDou)
                {
                    if (iDou != (Double)0)
                        li.Add(iDou);
                }
                if (li.Count() > 0)
                    lRet.Add(li);
            }
            return lRet;
        }
    }
}

namespace NestingLibPort.Algorithm
{
    public class DicDoubleComparer : IComparer
    {
        int IComparer.Compare(Object x, Object y)
        {
            if (x == null || y == null)
                throw (new System.ArgumentException(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(19654)));

            var template = new Dictionary<Double, List<Double>>();
            if (!x.GetType().Equals(template.GetType()) || !y.GetType().Equals(template.GetType()))
                throw new System.ArgumentException(HKjoW4krm6ArEvFAZLA.ci9tLUkaEW3sWcL5xRJ.WofbSNSLgdu(19670));

            var first = (Dictionary<Double, List<Double>>)x;
            var second = (Dictionary<Double, List<Double>>)y;

            // Only the first entry of each dictionary is compared, giving ascending order of
            // remaining room; an empty dictionary makes First throw InvalidOperationException.
            if (first.First().Key > second.First().Key)
                return 1;
            else if (first.First().Key == second.First().Key)
                return 0;
            else
                return -1;
        }
    }
}
