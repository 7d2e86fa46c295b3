/*
 * List extensions that swap two items or shuffle a list in place, drawing from one Random made
 * once in the static constructor and shared by every call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace Fentavan.DataCutritePartner.Util
{
    public static class CollectionUtils
    {
        private static readonly Random Rnd;


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Swap<T>(this IList<T> list, int indexA, int indexB)
        {
            T val = list[indexA];
            list[indexA] = list[indexB];
            list[indexB] = val;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Shuffle<T>(this IList<T> list)
        {
            int num = list.Count;
            while (num > 1)
            {
                num--;
                // This is a Fisher–Yates step: the pick ranges over 0..num, so an item may stay
                // put; with Count 4 it draws from 4, then 3, then 2 slots.
                int index = Rnd.Next(num + 1);
                T val = list[index];
                list[index] = list[num];
                list[num] = val;
            }
        }


        static CollectionUtils()
        {
            Rnd = new Random();
        }
    }
}
