/*
 * Keeps several singly linked lists of integer node indices that all share one pool of nodes. Each
 * list has a head and a tail entry, each node has a next entry, and -1 marks an empty list or the
 * end of a chain. Nodes are created separately from lists and then linked in with Append, which
 * lets a node move between lists through Remove and Append. Renumber and ReorderLists rearrange
 * the stored indices when nodes or lists are renumbered.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class LinkedIndexLists
{
    private IntColumn heads;

    private IntColumn tails;

    private IntColumn next;

    /// <summary>
    /// No lists and no nodes.
    /// </summary>
    public LinkedIndexLists()
    {
        heads = new IntColumn();
        tails = new IntColumn();
        next = new IntColumn();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int AddList()
    {
        // The new list's index is the old list count, and it starts empty with head and tail both
        // -1.
        int index = heads.GetCount();
        heads.SetCount(heads.GetCount() + 1);
        tails.SetCount(tails.GetCount() + 1);
        heads.Set(index, -1);
        tails.Set(index, -1);
        return index;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int AddNode()
    {
        IntColumn list = next;
        list.SetCount(list.GetCount() + 1);
        // The new node is not linked yet; Append sets its next entry when it joins a list.
        return next.GetCount() - 1;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int AddNodes(int count)
    {
        IntColumn list = next;
        list.SetCount(list.GetCount() + count);
        // This returns the index of the last new node, not the first, e.g. 3 existing nodes plus
        // AddNodes(2) returns 4.
        return next.GetCount() - 1;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetTail(int list)
    {
        return tails.Get(list);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Append(int list, int node)
    {
        int tail = tails.Get(list);
        // An empty list has no tail to link from, so the node becomes its head instead.
        if (tail != -1)
        {
            next.Set(tail, node);
        }
        else
        {
            heads.Set(list, node);
        }
        // The node is always the new end of the chain, so any successor it had before is cut off.
        next.Set(node, -1);
        tails.Set(list, node);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int Remove(int list, int node)
    {
        // The return value is the removed node's predecessor, and it stays -1 when the node was
        // the head or was not found.
        int previous = -1;
        int current = heads.Get(list);
        if (current == node)
        {
            // Removing the head moves the head to its successor; current stays on the removed node
            // unless the list is now empty.
            heads.Set(list, next.Get(node));
            next.Set(node, -1);
            if (heads.Get(list) == -1)
            {
                current = -1;
            }
        }
        else
        {
            while (current != -1)
            {
                // The loop stops at the predecessor, which becomes the new tail if the removed
                // node was the tail, e.g. removing 9 from 4->7->9 leaves 4->7 and returns 7.
                if (next.Get(current) == node)
                {
                    next.Set(current, next.Get(node));
                    next.Set(node, -1);
                    previous = current;
                    break;
                }
                current = next.Get(current);
            }
        }
        if (tails.Get(list) == node)
        {
            tails.Set(list, current);
        }
        return previous;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetListCount()
    {
        return heads.GetCount();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CopyListTo(int list, IntColumn target)
    {
        // The target is cleared first, so after the call it holds exactly this list's nodes from
        // head to tail.
        target.SetCount(0);
        for (int node = heads.Get(list); node != -1; node = next.Get(node))
        {
            target.Add(node);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CopyFrom(LinkedIndexLists other)
    {
        heads.Assign(other.heads);
        tails.Assign(other.tails);
        next.Assign(other.next);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RemoveLists(int count)
    {
        IntColumn list = heads;
        // Only the last count lists are dropped; their nodes stay in the shared pool.
        list.SetCount(list.GetCount() - count);
        IntColumn list2 = tails;
        list2.SetCount(list2.GetCount() - count);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RemoveLastList()
    {
        RemoveLists(1);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Clear()
    {
        heads.SetCount(0);
        tails.SetCount(0);
        // The node count is kept, and every next entry goes back to -1 so no node is linked to
        // another.
        for (int i = 0; i < next.GetCount(); i++)
        {
            next.Set(i, -1);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Renumber(IntColumn order, IntColumn nodeMap)
    {
        for (int list = 0; list < heads.GetCount(); list++)
        {
            int node = heads.Get(list);
            // Empty lists keep -1; the others have their head and tail translated through nodeMap
            // from old to new node indices.
            if (node != -1)
            {
                heads.Set(list, nodeMap.Get(node));
                node = tails.Get(list);
                tails.Set(list, nodeMap.Get(node));
            }
        }
        // The next entries are rearranged with order, and then each stored successor, still an old
        // index, is translated through nodeMap.
        next.Reorder(order);
        IntColumn previous = new IntColumn();
        previous.Assign(next);
        for (int i = 0; i < next.GetCount(); i++)
        {
            int target = previous.Get(i);
            if (target != -1)
            {
                next.Set(i, nodeMap.Get(target));
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ReorderLists(IntColumn order)
    {
        // Heads and tails use the same order, so each head stays paired with its own tail.
        heads.Reorder(order);
        tails.Reorder(order);
    }
}
