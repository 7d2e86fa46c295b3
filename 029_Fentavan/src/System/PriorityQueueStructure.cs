using System.Collections.Generic;

namespace System
{
    /// <summary>
    /// The tags (ints) a priority-queue leaf keeps for its value, in the order the queue puts
    /// them (it keeps them ascending).
    /// </summary>
    [Runtime.InteropServices.ComVisible(false)]
    public sealed class PriorityQueueStructure
    {
        private readonly List<int> values = new List<int>();

        public int Count()
        {
            return values.Count;
        }

        public int GetValue(int index)
        {
            return values[index];
        }

        public void Add(int value)
        {
            values.Add(value);
        }

        public void Insert(int index, int value)
        {
            values.Insert(index, value);
        }

        public void RemoveAt(int index)
        {
            values.RemoveAt(index);
        }

        /// <summary>Makes this list a copy of source (an empty one for null).</summary>
        public void AssignFrom(PriorityQueueStructure source)
        {
            values.Clear();
            if (source != null)
            {
                values.AddRange(source.values);
            }
        }
    }
}
