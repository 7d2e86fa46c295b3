/*
 * Keeps a sorted set of int or long keys in a 2-3 tree whose leaves hold the keys and, for each
 * key, an ascending list of int data entries, and answers min, max, floor and ceiling queries over
 * them. The outer class owns the root and handles creating, splitting and shrinking it, while the
 * nested node class does the recursive work. Node Insert passes a split-off sibling and its first
 * key back up, and node Delete reports a child left with one child, which the parent repairs
 * through SwapNodes. Internal nodes order children Left, Right, Middle and hold the first keys of
 * Right and Middle as the separators SubLeft and SubRight, which the lookups compare against. One
 * sentinel key per closed type T, and Int32.MinValue + 1 for data, stand for none in arguments and
 * results.
 */
using System.Collections.Generic;

namespace System
{
    /// <summary>
    /// Keys are compared through IComparable and Equals. Inserting a key that is already found at
    /// its leaf level adds the data entry to that leaf and creates no second leaf.
    /// </summary>
    [Runtime.InteropServices.ComVisible(false)]
    public class PriorityQueue<T> where T : IComparable<T>
    {
        /// <summary>
        /// Sentinel for no data: given to Insert it stores no entry, given to Delete it removes the
        /// smallest entry, and queries return it when the found leaf has no data. A real data value
        /// equal to it cannot be told apart from this meaning.
        /// </summary>
        const int NullData = Int32.MinValue + 1;
        /// <summary>
        /// Static fields of a generic class are separate for each closed type, so
        /// PriorityQueue&lt;int&gt; and PriorityQueue&lt;long&gt; each build and cache their own
        /// sentinel key.
        /// </summary>
        static bool _HasInitialized = false;
        static T _NullForValueTypes;
        /// <summary>
        /// Null while the queue is empty; a single key is stored as a leaf root, and a second
        /// distinct key turns that root into an internal node.
        /// </summary>
        private PriorityQueueNode Root;

        /// <summary>
        /// Sentinel key meaning no key: Int32.MinValue + 1 for int and Int64.MinValue + 1 for long,
        /// built on first use. Any other T throws here, and Insert reads this first, so such a
        /// queue fails on its first insert. A stored key equal to the sentinel looks the same as a
        /// not-found result.
        /// </summary>
        static T NullForValueTypes
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                if (!_HasInitialized)
                {
                    _HasInitialized = true;
                    // Boxing to object and unboxing to T is how the constant becomes a T; the cast
                    // succeeds because T was just checked to be exactly that type.
                    if (typeof(T) == typeof(int))
                        _NullForValueTypes = (T)((object)(Int32.MinValue + 1));
                    else if (typeof(T) == typeof(Int64))
                        _NullForValueTypes = (T)((object)(Int64.MinValue + 1));
                    else
                        throw new Exception("Not supported value type for queue" + typeof(T).ToString());
                }
                return _NullForValueTypes;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsNullObject(T value)
        {
            // Equals on int or long compares by value, so this is true for any key equal to the
            // sentinel, including one that was inserted.
            return value.Equals(NullForValueTypes);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsNullInt(int value)
        {
            // Lets callers test the data returned by Delete and by the out-parameter queries
            // against the data sentinel.
            return value == NullData;
        }

        /// <summary>
        /// Inserts a key with one data entry, or with none when data is NullData. A non-null result
        /// from the root means the root split in two, so a new root is built above the old root and
        /// the split-off node, with that node's first key as separator, and the tree grows one
        /// level.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Insert(T value, int data)
        {
            T parentValue = NullForValueTypes;
            T newParentValue = NullForValueTypes;
            if (this.Root != null)
            {
                // parentValue is not used at this level, since nothing above the root stores a
                // separator.
                PriorityQueueNode current = this.Root.Insert(value, data, out parentValue, out newParentValue);
                if (current != null)
                {
                    PriorityQueueNode newParent = this.Root;
                    // The new root's own Value is the sentinel key; lookups on internal nodes read
                    // SubLeft and SubRight instead.
                    this.Root = new PriorityQueueNode(NullForValueTypes);
                    this.Root.Left = newParent;
                    this.Root.Right = current;
                    this.Root.SubLeft = newParentValue;
                }
            }
            else
            {
                // An empty queue starts as a single leaf; the next distinct key turns it into an
                // internal node inside the node's Insert.
                this.Root = new PriorityQueueNode(value, data);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Insert(T value)
        {
            // Adds the key with no data entry; a new leaf then has no list, so ValuesList lists
            // the key once and the first Delete of that key removes the leaf.
            Insert(value, NullData);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int Delete(T value)
        {
            // With NullData the smallest data entry of the key's leaf is removed and returned, or
            // the leaf itself is removed if it has no data.
            return Delete(value, NullData);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int Delete(T value, int data)
        {
            int deletedData = NullData;
            if (this.Root == null)
                return deletedData;
            // A leaf root is matched directly; removing its last entry empties the queue.
            if (this.Root.IsLeaf)
            {
                if (this.Root.Value.Equals(value))
                {
                    bool empty;
                    deletedData = this.Root.DeleteData(data, out empty);
                    if (empty)
                        this.Root = null;
                }
            }
            else
            {
                T retValue;
                bool empty;

                // retValue carries a changed first key for a parent separator, and the root has no
                // parent, so it is not read.
                deletedData = this.Root.Delete(value, data, out retValue, out empty);

                // The root reports empty when only its Left child remains; that child becomes the
                // root, so the tree loses one level.
                if (empty)
                {
                    this.Root = this.Root.Left;
                }
            }
            return deletedData;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Contain(T value)
        {
            // The empty case is checked here because the node search starts from a root.
            return this.Root != null && this.Root.Contain(value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Clear()
        {
            // Drops the whole tree, data lists included.
            Root = null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Values(List<T> data)
        {
            // Defaults to ascending order.
            Values(data, true);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Acendet(PriorityQueueNode Root, List<T> data)
        {
            if (!Root.IsLeaf)
            {
                Acendet(Root.Left, data);
                if (Root.Right != null)
                    Acendet(Root.Right, data);
                if (Root.Middle != null)
                    Acendet(Root.Middle, data);
            }
            else
            {
                Root.ValuesList(data);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Decend(PriorityQueueNode Root, List<T> data)
        {
            if (!Root.IsLeaf)
            {
                if (Root.Middle != null)
                    Decend(Root.Middle, data);
                if (Root.Right != null)
                    Decend(Root.Right, data);
                Decend(Root.Left, data);
            }
            else
            {
                data.Add(Root.Value);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Values(List<T> data, bool acendet)
        {
            data.Clear();
            if (Root == null)
                return;
            if (acendet)
                Acendet(Root, data);
            else
                Decend(Root, data);
        }

        #region DebugHelper
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Debug(string indent, PriorityQueueNode Root, List<string> data)
        {
            if (Root == null)
                return;
            string line;
            if (!Root.IsLeaf)
            {
                line = string.Format("<{0}>", Root.SubLeft);
                if (Root.Middle != null)
                    line+= string.Format("<center {0}>", Root.SubRight);
                data.Add(indent + line);
                Debug(indent+"  ", Root.Left, data);
                Debug(indent + "  ", Root.Right, data);
                Debug(indent + "  ", Root.Middle, data);
            }
            else
            {
                line = string.Format("counter={0}", Root.Value);
                data.Add(indent + line);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Debug(List<string> data)
        {
            Debug(string.Empty, Root, data);
        }
        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T SearchDown(T span)
        {
            if (Root != null)
                return Root.SearchDown(span);
            return NullForValueTypes;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T SearchDown(T span, out int data)
        {
            if (Root != null)
                return Root.SearchDown(span, out data);
            data = NullData;
            return NullForValueTypes;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T SearchUp(T span)
        {
            if (Root != null)
                return Root.SearchUp(span);
            return NullForValueTypes;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T SearchUp(T span, out int data)
        {
            if (Root != null)
                return Root.SearchUp(span, out data);
            data = NullData;
            return NullForValueTypes;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PriorityQueueStructure GetData(T span)
        {
            if (Root != null)
                return Root.GetData(span);
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T Max(out int data)
        {
            if (Root != null)
                return Root.Max(out data);
            data = NullData;
            return NullForValueTypes;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T Max()
        {
            int data;
            return Max(out data);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T Min(out int data)
        {
            if (Root != null)
                return Root.Min(out data);
            data = NullData;
            return NullForValueTypes;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public T Min()
        {
            int data;
            return Min(out data);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void SwapNodes(PriorityQueueNode lNode, PriorityQueueNode rNode, ref T value, out bool empty)
        {
            empty = false;
            if (lNode.Right == null)
            {
                if (rNode.Middle == null)
                {
                    // Merge: lNode gains rNode's two children as Right and Middle, separated by
                    // the old separator and rNode's SubLeft, ending with three children.
                    empty = true;
                    // merge right node into left node
                    lNode.Right = rNode.Left;
                    lNode.SubLeft = value;

                    lNode.Middle = rNode.Right;
                    lNode.SubRight = rNode.SubLeft;
                    return;
                }
                // borrow first child of right node
                lNode.Right = rNode.Left;
                lNode.SubLeft = value;

                rNode.Left = rNode.Right;
                value = rNode.SubLeft;
                rNode.Right = rNode.Middle;
                rNode.SubLeft = rNode.SubRight;
                rNode.Middle = null;
                rNode.SubRight = NullForValueTypes;
                return;
            }
            if (lNode.Middle == null)
            {
                // rNode is short and lNode has two children: rNode's only child becomes lNode's
                // Middle, and its first key, the old separator, becomes SubRight.
                empty = true;
                // merge right node into left node
                lNode.Middle = rNode.Left;
                lNode.SubRight = value;
                return;
            }
            // borrow last child of left node
            rNode.Right = rNode.Left;
            rNode.SubLeft = value;
            rNode.Left = lNode.Middle;
            value = lNode.SubRight;

            lNode.Middle = null;
            lNode.SubRight = NullForValueTypes;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AssignFrom(PriorityQueue<T> queue)
        {
            Root = CloneNode(queue.Root);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private PriorityQueueNode CloneNode(PriorityQueueNode node)
        {
            if (node == null)
                return null;

            PriorityQueueNode newNode = node.Clone();
            newNode.SubLeft = node.SubLeft;
            newNode.SubRight = node.SubRight;
            newNode.Left = CloneNode(node.Left);
            newNode.Right = CloneNode(node.Right);
            newNode.Middle = CloneNode(node.Middle);
            return newNode;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool NoDataAvailable()
        {
            // True only for an empty queue; keys that merely have no data entries still count as
            // present.
            return Root == null;
        }

        /// <summary>
        /// A leaf when Left is null, carrying Value and its data list; otherwise an internal node
        /// with two children (Left, Right) or three (plus Middle), separated by SubLeft and
        /// SubRight.
        /// </summary>
        private sealed class PriorityQueueNode
        {
            /// <summary>
            /// Data entries of a leaf, kept ascending by AddData so index 0 is the smallest; null
            /// until the first entry is added.
            /// </summary>
            PriorityQueueStructure pqData;
            public T Value, SubLeft, SubRight;

            public PriorityQueueNode Left, Right, Middle;

            /// <summary>
            /// Children are filled Left first, so a null Left means no children at all.
            /// </summary>
            public bool IsLeaf { get { return Left == null; } }
            /// <summary>
            /// Three children is the maximum; placing a fourth forces a split.
            /// </summary>
            public bool IsFull { get { return Middle != null; } }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public PriorityQueueNode(T v)
            {
                Value = SubLeft = SubRight = NullForValueTypes;
                this.Value = v;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public PriorityQueueNode(T v, int data)
            {
                Value = SubLeft = SubRight = NullForValueTypes;
                this.Value = v;
                // NullData means the key is stored without a data list.
                if (data != NullData)
                {
                    pqData = new PriorityQueueStructure();
                    AddData(data);
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void AddData(int data)
            {
                if (pqData == null)
                    pqData = new PriorityQueueStructure();
                for (int i = 0; i < pqData.Count(); i++)
                    if (pqData.GetValue(i) > data)
                    {
                        pqData.Insert(i, data);
                        return;
                    }
                pqData.Add(data);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public int DeleteData(int data, out bool empty)
            {
                int deletedData = NullData;
                if (pqData == null || pqData.Count() <= 0)
                {
                    empty = true;
                    return deletedData;
                }
                if (data == NullData)
                {
                    deletedData = pqData.GetValue(0);
                    pqData.RemoveAt(0);
                }
                else
                {
                    for (int i = 0; i < pqData.Count(); i++)
                        if (pqData.GetValue(i) == data)
                        {
                            deletedData = data;
                            pqData.RemoveAt(i);
                            break;
                        }
                }
                empty = pqData.Count() == 0;
                return deletedData;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private bool ContainValue(T v)
            {
                if (IsLeaf)
                    return Value.Equals(v);
                if (v.CompareTo(SubLeft) < 0)
                    return Left.ContainValue(v);
                if (Middle == null)
                    return Right.ContainValue(v);
                if (v.CompareTo(SubLeft) >= 0 && v.CompareTo(SubRight) < 0)
                    return Right.ContainValue(v);
                return Middle.ContainValue(v);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void AddLeaf(T v, int data, out T parentValue, out T newParentValue)
            {
                parentValue = NullForValueTypes;
                newParentValue = NullForValueTypes;
                PriorityQueueNode newNode = new PriorityQueueNode(v, data);
                if (Left == null)
                {
                    Left = newNode;
                    parentValue = v;
                    return;
                }
                // New key below the first leaf: the existing leaves shift one place right and the
                // new leaf goes first.
                if (Left.Value.CompareTo(v) > 0)
                {
                    Middle = Right;
                    Right = Left;
                    Left = newNode;
                    parentValue = v;
                }
                else if (Right != null)
                {
                    if (Right.Value.CompareTo(v) > 0)
                    {
                        Middle = Right;
                        Right = newNode;
                    }
                    else
                    {
                        Middle = newNode;
                    }
                }
                else
                {
                    Right = newNode;
                }
                // Separators are rebuilt from the children's keys, so each case above only has to
                // place the leaves.
                if (Right != null)
                    SubLeft = Right.Value;
                else
                    SubLeft = NullForValueTypes;
                if (Middle != null)
                    SubRight = Middle.Value;
                else
                    SubRight = NullForValueTypes;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private PriorityQueueNode InsertOnLeaf(T v, int data, out T parentValue, out T newParentValue)
            {
                PriorityQueueNode newNode = new PriorityQueueNode(NullForValueTypes);
                PriorityQueueNode newOtherNode = new PriorityQueueNode(v, data);

                if (v.CompareTo(Left.Value) < 0)
                {
                    newNode.Left = Right;
                    newNode.Right = Middle;
                    Right = Left;
                    Left = newOtherNode;
                }
                else if ((v.CompareTo(Left.Value) > 0) && (v.CompareTo(Right.Value) < 0))
                {
                    newNode.Left = Right;
                    newNode.Right = Middle;
                    Right = newOtherNode;
                }
                else if (v.CompareTo(Right.Value) > 0 && v.CompareTo(Middle.Value) < 0)
                {
                    newNode.Left = newOtherNode;
                    newNode.Right = Middle;
                }
                else
                {
                    newNode.Left = Middle;
                    newNode.Right = newOtherNode;
                }

                // This node drops to two children, so its second separator is cleared and SubLeft
                // is reset from its new Right.
                Middle = null;
                SubRight = NullForValueTypes;
                SubLeft = Right.Value;

                newNode.SubLeft = newNode.Right.Value;
                parentValue = Left.Value;
                newParentValue = newNode.Left.Value;

                return newNode;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private PriorityQueueNode InsertOnLeafLevel(T v, int data, out T parentValue, out T newParentValue)
            {
                parentValue = NullForValueTypes;
                newParentValue = NullForValueTypes;
                if (Left != null && Left.Value.Equals(v))
                {
                    if (data != NullData)
                        Left.AddData(data);
                    return null;
                }

                // When Right or Middle is absent its separator is the sentinel key.
                if (SubLeft.Equals(v))
                {
                    if (data != NullData)
                        Right.AddData(data);
                    return null;
                }

                if (SubRight.Equals(v))
                {
                    if (data != NullData)
                        Middle.AddData(data);
                    return null;
                }

                if (IsFull)
                    return InsertOnLeaf(v, data, out parentValue, out newParentValue);

                AddLeaf(v, data, out parentValue, out newParentValue);
                return null;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public PriorityQueueNode Clone()
            {
                PriorityQueueNode newNode = new PriorityQueueNode(Value);
                if (pqData != null)
                {
                    newNode.pqData = new PriorityQueueStructure();
                    newNode.pqData.AssignFrom(pqData);
                }
                return newNode;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public PriorityQueueNode Insert(T v, int data, out T parentValue, out T newParentValue)
            {
                if (IsLeaf)
                {
                    // A leaf only gets here as the root. For a new key the leaf copies itself into
                    // Left, which makes this node internal, and the new key is placed beside that
                    // copy; Value and the data list stay on this node, but lookups read them only
                    // at leaves.
                    if (!Value.Equals(v))
                    {
                        Left = Clone();
                        InsertOnLeafLevel(v, data, out parentValue, out newParentValue);
                    }
                    else
                    {
                        // Same key: only the data entry is added, and both out values report the
                        // key itself.
                        if (data != NullData)
                            AddData(data);
                        parentValue = Value;
                        newParentValue = Value;
                    }
                    return null;
                }

                // Children are leaves: insert or split at this level.
                if (Left.IsLeaf)
                {
                    return InsertOnLeafLevel(v, data, out parentValue, out newParentValue);
                }

                // GetChildNumber gives 1, 2 or 3 for Left, Right or Middle by comparing v with the
                // separators.
                int number = GetChildNumber(v);
                PriorityQueueNode current;

                if (number == 1)
                {
                    current = Left.Insert(v, data, out parentValue, out newParentValue);
                }
                else if (number == 2)
                {
                    current = Right.Insert(v, data, out parentValue, out newParentValue);
                    // A changed first key of the Right subtree becomes this node's SubLeft and is
                    // consumed here, as the Middle branch does for SubRight; the Left branch
                    // passes it up unchanged because this node's own first key changed too.
                    if (!IsNullObject(parentValue))
                    {
                        SubLeft = parentValue;
                        parentValue = NullForValueTypes;
                    }
                }
                else
                {
                    current = Middle.Insert(v, data, out parentValue, out newParentValue);
                    if (!IsNullObject(parentValue))
                    {
                        SubRight = parentValue;
                        parentValue = NullForValueTypes;
                    }
                }
                if (current == null)
                    return null;

                // With two children the split sibling is absorbed: a first key below SubLeft means
                // it came from Left and it slots in as Right, pushing the old Right to Middle;
                // otherwise it becomes Middle.
                if (Middle == null)
                {
                    if (SubLeft.CompareTo(newParentValue) > 0)
                    {
                        Middle = Right;
                        SubRight = SubLeft;
                        Right = current;
                        SubLeft = newParentValue;
                    }
                    else
                    {
                        Middle = current;
                        SubRight = newParentValue;
                    }
                    return null;
                }
                // balancing
                PriorityQueueNode newParent = new PriorityQueueNode(NullForValueTypes);

                parentValue = NullForValueTypes;
                if (SubLeft.CompareTo(newParentValue) > 0)
                {
                    newParent.Left = Right;
                    newParent.Right = Middle;
                    newParent.SubLeft = SubRight;

                    Right = current;
                    T oldSubLeft = SubLeft;
                    SubLeft = newParentValue;
                    newParentValue = oldSubLeft;
                }
                else if (SubRight.CompareTo(newParentValue) > 0)
                {
                    newParent.Left = current;
                    newParent.Right = Middle;
                    newParent.SubLeft = SubRight;
                }
                else
                {
                    newParent.Left = Middle;
                    newParent.Right = current;
                    newParent.SubLeft = newParentValue;
                    newParentValue = SubRight;
                }

                // Either way this node keeps two children, so Middle and its separator are
                // cleared.
                Middle = null;
                SubRight = NullForValueTypes;
                return newParent;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private int DeleteLeafFromFull(T v, int data, out T parentValue)
            {
                parentValue = Left.Value;
                bool removed = false;
                int deletedData = NullData;
                if (Left.Value.Equals(v))
                {
                    deletedData = Left.DeleteData(data, out removed);
                    if (removed)
                    {
                        Left = Right;
                        Right = Middle;
                    }
                }
                else if (Right.Value.Equals(v))
                {
                    deletedData = Right.DeleteData(data, out removed);
                    if (removed)
                        Right = Middle;
                }
                else if (Middle.Value.Equals(v))
                {
                    deletedData = Middle.DeleteData(data, out removed);
                }
                if (removed)
                {
                    Middle = null;
                    SubRight = NullForValueTypes;
                    SubLeft = Right.Value;
                    parentValue = Left.Value;
                }
                return deletedData;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private bool DeleteLeafFromPair(T v, int data, out T parentValue, out int deletedData)
            {
                parentValue = Left.Value;
                bool removed = false;
                deletedData = NullData;
                if (Left.Value.Equals(v))
                {
                    deletedData = Left.DeleteData(data, out removed);
                    if (removed)
                        Left = Right;
                }
                else if (Right.Value.Equals(v))
                {
                    deletedData = Right.DeleteData(data, out removed);
                }
                if (removed)
                {
                    Right = null;
                    SubLeft = NullForValueTypes;
                    parentValue = Left.Value;
                }
                return removed;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private int DeleteOnLeafLevel(T v, int data, out T parentValue, out bool empty)
            {
                parentValue = NullForValueTypes;
                empty = false;
                int deletedData = NullData;
                if (!IsFull)
                {
                    if (DeleteLeafFromPair(v, data, out parentValue, out deletedData))
                        empty = true;
                }
                else
                {
                    deletedData = DeleteLeafFromFull(v, data, out parentValue);
                }
                return deletedData;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private int GetChildNumber(T value)
            {
                int number = 1;
                if (Middle != null)
                {
                    if (value.CompareTo(SubLeft) >= 0 && value.CompareTo(SubRight) < 0 && Right != null)
                    {
                        number = 2;
                    }
                    else
                        if (value.CompareTo(SubRight) >= 0)
                        {
                            number = 3;
                        }
                }
                else if (Right != null && value.CompareTo(SubLeft) >= 0)
                    number = 2;
                return number;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public int Delete(T v, int data, out T retValue, out bool empty)
            {
                retValue = NullForValueTypes;
                empty = false;
                if (Left.IsLeaf)
                    return DeleteOnLeafLevel(v, data, out retValue, out empty);

                bool merged = false;
                int number = GetChildNumber(v);
                int deletedData;
                if (number == 1)
                {
                    deletedData = Left.Delete(v, data, out retValue, out empty);
                    if (empty)
                    {
                        // Left is short: repaired against Right; if they merged Right is drained,
                        // so Middle and its separator move into Right's place.
                        SwapNodes(Left, Right, ref SubLeft, out merged);
                        if (merged)
                        {
                            Right = Middle;
                            SubLeft = SubRight;
                        }
                    }
                }
                else if (number == 2)
                {
                    deletedData = Right.Delete(v, data, out retValue, out empty);
                    // Right's new first key replaces SubLeft before the repair, since SwapNodes
                    // uses SubLeft as the separator.
                    if (!IsNullObject(retValue))
                        SubLeft = retValue;
                    if (empty)
                    {
                        SwapNodes(Left, Right, ref SubLeft, out merged);
                        if (merged)
                        {
                            Right = Middle;
                            SubLeft = SubRight;
                        }
                    }
                    // Consumed here: a change inside Right or Middle does not change this node's
                    // first key.
                    retValue = NullForValueTypes;
                }
                else
                {
                    deletedData = Middle.Delete(v, data, out retValue, out empty);
                    if (!IsNullObject(retValue))
                        SubRight = retValue;
                    if (empty)
                        SwapNodes(Right, Middle, ref SubRight, out merged);
                    retValue = NullForValueTypes;
                }
                // A merge drains the last child, so the third slot is cleared; a node that had
                // only two children now has a null Right and reports empty.
                if (merged)
                {
                    Middle = null;
                    SubRight = NullForValueTypes;
                }
                empty = Right == null;
                return deletedData;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public bool Contain(T v)
            {
                return ContainValue(v);
            }
            #region PriorityQueue

            /// <summary>
            /// Search the greatest element in this queue, equal or less than specified item <paramref name="span"/>.
            /// </summary>
            /// <returns>Found result or <see cref="NullForValueTypes"/> if none one was found</returns>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public T SearchDown(T span)
            {
                if (IsLeaf)
                {
                    if (span.CompareTo(Value) >= 0)
                    {
                        return Value;
                    }
                    else
                        return NullForValueTypes;
                }
                else
                {
                    if (span.CompareTo(SubLeft) < 0)
                    {
                        return Left.SearchDown(span);
                    }
                    else
                        if (Middle == null)
                        {
                            return Right.SearchDown(span);
                        }
                        else
                            if (span.CompareTo(SubLeft) >= 0 && span.CompareTo(SubRight) < 0)
                            {
                                return Right.SearchDown(span);
                            }
                            else
                            {
                                return Middle.SearchDown(span);
                            }
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public T SearchDown(T span, out int data)
            {
                if (IsLeaf)
                {
                    data = NullData;
                    if (span.CompareTo(Value) >= 0)
                    {
                        // A matched leaf without data still returns its key, with data left at
                        // NullData.
                        if (this.pqData != null && this.pqData.Count() > 0)
                            data = this.pqData.GetValue(0);
                        return Value;
                    }
                    return NullForValueTypes;
                }
                else
                {
                    if (span.CompareTo(SubLeft) < 0)
                    {
                        return Left.SearchDown(span, out data);
                    }
                    else
                    {
                        if (Middle == null)
                        {
                            return Right.SearchDown(span, out data);
                        }
                        else
                            if (span.CompareTo(SubLeft) >= 0 && span.CompareTo(SubRight) < 0)
                            {
                                return Right.SearchDown(span, out data);
                            }
                            else
                            {
                                return Middle.SearchDown(span, out data);
                            }
                    }
                }
            }

            /// <summary>
            /// Find min element in queue which is greater or equals to <paramref name="span"/>.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public T SearchUp(T span)
            {
                if (IsLeaf)
                {
                    if (Value.CompareTo(span) >= 0)
                    {
                        return Value;
                    }
                    else
                        return NullForValueTypes;
                }
                else
                {
                    if (span.CompareTo(SubLeft) < 0)
                    {
                        T utility = Left.SearchUp(span);
                        if (IsNullObject(utility))
                            return Right.SearchUp(span);
                        return utility;
                    }
                    else
                        if (Middle == null)
                            return Right.SearchUp(span);

                        else
                            if (span.CompareTo(SubLeft) < 0 || span.CompareTo(SubRight) >= 0)
                                return Middle.SearchUp(span);

                            else
                            {
                                T utility = Right.SearchUp(span);
                                if (IsNullObject(utility))
                                    return Middle.SearchUp(span);
                                return utility;
                            }
                }
            }

            /// <summary>
            /// Find min element in queue which is greater or equals to <paramref name="span"/>.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public T SearchUp(T span, out int data)
            {
                if (IsLeaf)
                {
                    data = NullData;
                    if (Value.CompareTo(span) >= 0)
                    {
                        if (this.pqData != null && this.pqData.Count() > 0)
                            data = this.pqData.GetValue(0);
                        return Value;
                    }
                    else
                        return NullForValueTypes;
                }
                else
                {
                    if (span.CompareTo(SubLeft) < 0)
                    {
                        T utility = Left.SearchUp(span, out data);
                        if (IsNullObject(utility))
                            return Right.SearchUp(span, out data);
                        return utility;
                    }
                    else
                        if (Middle == null)
                            return Right.SearchUp(span, out data);
                        else
                            if (span.CompareTo(SubLeft) < 0 || span.CompareTo(SubRight) >= 0)
                                return Middle.SearchUp(span, out data);
                            else
                            {
                                T utility = Right.SearchUp(span, out data);
                                if (IsNullObject(utility))
                                    return Middle.SearchUp(span, out data);
                                return utility;
                            }
                }
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public T Min(out int data)
            {
                if (IsLeaf)
                {
                    if (this.pqData != null && this.pqData.Count() > 0)
                        data = this.pqData.GetValue(0);
                    else
                        data = NullData;
                    return Value;
                }
                else
                {
                    return Left.Min(out data);
                }
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public T Min()
            {
                int data;
                return Min(out data);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public T Max(out int data)
            {
                if (IsLeaf)
                {
                    if (this.pqData != null && this.pqData.Count() > 0)
                        data = this.pqData.GetValue(0);
                    else
                        data = NullData;
                    return Value;
                }
                if (Middle != null)
                    return Middle.Max(out data);
                return Right.Max(out data);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public T Max()
            {
                int data;
                return Max(out data);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void ValuesList(List<T> data)
            {
                if (this.pqData != null)
                {
                    for (int i = 0; i < this.pqData.Count(); i++)
                        data.Add(Value);
                }
                else
                    data.Add(Value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public PriorityQueueStructure GetData(T span)
            {
                if (this.IsLeaf)
                {
                    if (this.Value.Equals(span))
                    {
                        return this.pqData;
                    }
                    return null;
                }
                else
                {
                    if (span.CompareTo(SubLeft) < 0)
                    {
                        return Left.GetData(span);
                    }
                    else if (Middle == null)
                    {
                        return Right.GetData(span);
                    }
                    else if (span.CompareTo(SubLeft) >= 0 && span.CompareTo(SubRight) < 0)
                    {
                        return Right.GetData(span);
                    }
                    else
                    {
                        return Middle.GetData(span);
                    }
                }
            }
            #endregion
        }
    }
}
