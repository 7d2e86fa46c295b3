/*
 * Splits a list of sizes into groups whose totals stay within a given width, and scores the split.
 * GetBestGroupMat walks the sizes once. It closes a group when the next size would overflow it or
 * exactly fill it. CllMat moves the values of one group into the spare room of later groups. It
 * tracks each later group as a one-entry Hashtable keyed by that spare room, kept sorted through
 * GetHashList and DescHashList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace NestingLibPort.Util {
    class MatGroupUtil {
        /// <summary>
        /// Makes a single pass over the list in the order it has after the CollectionUtils.Shuffle
        /// call. It returns that grouping only if its score is above zero, and otherwise returns an
        /// empty list.
        /// </summary>
        public static List<List<double>> GetBestGroupMat(List<double> allOldSize, double allSubSegmentCutWidth) {
            var cutList = new List<List<double>>();
            double max = 0;
            CollectionUtils.Shuffle<double>(allOldSize);
            var groupMat = new List<List<double>>();
            double sum = 0;
            var group = new List<double>();
            foreach (var size in allOldSize) {
                if (sum + size < allSubSegmentCutWidth) {
                    group.Add(size);
                    sum += size;
                } else if (sum + size > allSubSegmentCutWidth) {
                    sum = size;
                    groupMat.Add(group);
                    group = new List<double>();
                    group.Add(size);
                } else {
                    group.Add(size);
                    sum = 0;
                    groupMat.Add(group);
                    group = new List<double>();
                }
            }
            groupMat.Add(group);
            // Each group scores its total minus its largest size, and an empty group scores 0.
            // Example with sizes 3, 4, 5 and width 8: 3 and 4 make 7, then 5 would reach 12, so
            // [3,4] closes and [5] starts. The score is (7−4)+(5−5)=3, so [[3,4],[5]] is returned.
            var value = groupMat.Sum(g => g.Any() ? g.Sum() - g.Max() : 0);
            if (max < value) {
                cutList = groupMat;
                max = value;
            }

            return cutList;
        }
        /// <summary>
        /// Puts each value of group i into the first later group, by least spare room, that still
        /// fits it. Values that fit nowhere stay in the list, which is then appended to groupMat.
        /// The later groups are the same list objects as in oldGroupMat, so placed values extend
        /// them in place. Group i is reversed and shortened in place too.
        /// </summary>
        private static void CllMat(List<List<double>> oldGroupMat, List<List<double>> groupMat, double allSubSegmentCutWidth, int i) {
            var tableList = GetHashList(oldGroupMat, allSubSegmentCutWidth, i);
            var list = oldGroupMat[i];
            list.Reverse();
            // Walking the reversed list from its end visits the values in their original order.
            // Counting down means RemoveAt(j) never shifts a value that has not been visited yet.
            for (int j = list.Count() - 1; j >= 0; j--) {
                var l = list[j];
                for (int k = 0; k < tableList.Count(); k++) {
                    var hash = tableList[k];
                    var index = Key(hash);
                    var oldValue = ValObj(hash);

                    if (!(l > index)) {
                        hash.Remove(index); // 要先移除键值对，否则会出现两个重复的键

                        index = index - l;
                        oldValue.Add(l);

                        hash.Add(index, oldValue);
                        list.RemoveAt(j);
                        DescHashList(tableList);
                        break;
                    }
                }
            }
            groupMat.Add(list);
        }

        /// <summary>
        /// Builds one table for each group after i, keyed by width minus that group's sum. The key
        /// is negative for an overfull group.
        /// </summary>
        private static List<Hashtable> GetHashList(List<List<double>> oldGroupMat, double allSubSegmentCutWidth, int i) {
            var tableList = new List<Hashtable>();

            for (int index = i + 1; index < oldGroupMat.Count(); index++) {
                var table = new Hashtable();
                table.Add(allSubSegmentCutWidth - SumList(oldGroupMat[index]), oldGroupMat[index]);
                tableList.Add(table);
            }
            DescHashList(tableList);

            return tableList;
        }

        private static void DescHashList(List<Hashtable> tableList) {
            // Orders the tables by ascending key, so the smallest spare room comes first.
            tableList.Sort((a, b) => {
                if (Key(a) > Key(b))
                    return 1;
                else if (Key(a) == Key(b))
                    return 0;
                else
                    return -1;
            });
        }

        public static double SumList(List<double> list) {
            var sum = 0.0;
            foreach (var value in list) {
                sum += value;
            }
            return sum;
        }

        /// <summary>
        /// Each table built here holds one entry, so this returns that entry's key. With several
        /// entries, the first non-zero key in Hashtable order wins.
        /// </summary>
        private static double Key(Hashtable hashtable) {
            var key = 0.0;
            foreach (DictionaryEntry item in hashtable) {
                key = (double)item.Key;
                if (key != 0.0)
                    break;
            }
            return key;
        }

        private static List<double> ValObj(Hashtable hashtable) {
            List<double> val = new List<double>();

            foreach (DictionaryEntry item in hashtable) {
                val = (List<double>)item.Value;
                if (val != null) {
                    break;
                }
            }
            return val;
        }

        /// <summary>
        /// Drops zero sizes from every group, then drops any group left empty.
        /// </summary>
        private static List<List<double>> EliminateZero(List<List<double>> oldGroupMat) {
            var groupMat = new List<List<double>>();
            foreach (var smallGroupMat in oldGroupMat) {
                var smallMat = new List<double>();
                foreach (var value in smallGroupMat) {
                    if (value != 0)
                        smallMat.Add(value);
                }
                if (smallMat.Count() > 0)
                    groupMat.Add(smallMat);
            }

            return groupMat;
        }
    }
}
