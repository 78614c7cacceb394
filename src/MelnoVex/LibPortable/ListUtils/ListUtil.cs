/*
 * Shuffles a list by moving randomly picked elements, one at a time, into a new list.
 */
using System;
using System.Collections.Generic;

namespace MelnoVex.LibPortable.ListUtils
{
    public static class ListUtil
    {
        public static List<T> Randomize<T>(this List<T> list)
        {
            var randomizedList = new List<T>();
            var rand = new Random();
            while (list.Count > 0)
            {
                int index = rand.Next(0, list.Count);
                randomizedList.Add(list[index]);
                // Removing each pick from the source leaves the caller's list empty on return.
                list.RemoveAt(index);
            }
            return randomizedList;
        }
    }
}
