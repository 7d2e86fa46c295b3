/*
 * Holds an undirected graph over integer nodes as singly linked adjacency lists kept in three
 * IntColumn arrays, with bit sets recording which nodes are enabled and which are marked. Reset
 * must run first: it sizes the node arrays and empties the edge columns. Connect then adds each
 * edge in both directions, Mark and Unmark spread through a whole connected component by
 * depth-first recursion, and IsAvailable accepts nodes that are enabled and not marked.
 */
namespace Fentavan.DataCutting;

using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class LinkGraph
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsAvailable(int node)
    {
        return this.enabled[node] && !this.marked[node];
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddEdge(int from, int to)
    {
        // firstEdges holds each node's head edge index or -1; nextEdges chains the edges of one
        // node, and edgeTargets holds each edge's far end, both indexed by edge number.
        int num = this.firstEdges.Get(from);
        // A new edge gets the next free index, which equals the current edge count.
        int newEdge = this.nextEdges.GetSize();
        if (num == -1)
        {
            this.firstEdges.Set(from, newEdge);
        }
        else
        {
            // Walks to the tail so the new edge goes last and neighbors keep insertion order; the
            // cost grows with the node's degree.
            while (this.nextEdges.Get(num) != -1)
            {
                num = this.nextEdges.Get(num);
            }
            this.nextEdges.Set(num, newEdge);
        }
        // Both edge columns grow by one together so that an edge index stays valid in each of
        // them.
        this.nextEdges.SetSize(this.nextEdges.GetSize() + 1);
        this.nextEdges.Set(newEdge, -1);
        this.edgeTargets.SetSize(this.edgeTargets.GetSize() + 1);
        this.edgeTargets.Set(newEdge, to);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int DecodeIndex(int value)
    {
        if (value < 0)
        {
            // Maps -1, -2, -3 to 0, 1, 2 (for example -5 becomes 4); non-negative values pass
            // through unchanged.
            return -1 - value;
        }
        return value;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void MarkConnected(int node)
    {
        // Marking before visiting neighbors stops the walk from bouncing back along the reverse
        // edge, since Connect stores every edge both ways; recursion depth can reach the
        // component's size.
        this.marked[node] = true;
        int num;
        for (num = this.firstEdges.Get(node); num != -1; num = this.nextEdges.Get(num))
        {
            int num2 = this.edgeTargets.Get(num);
            if (!this.marked[num2])
            {
                this.MarkConnected(num2);
            }
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Mark(int node)
    {
        this.MarkConnected(node);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UnmarkConnected(int node)
    {
        // Unmarked neighbors end the walk, so only the marked part reachable from this node is
        // cleared.
        this.marked[node] = false;
        int num;
        for (num = this.firstEdges.Get(node); num != -1; num = this.nextEdges.Get(num))
        {
            int num2 = this.edgeTargets.Get(num);
            if (this.marked[num2])
            {
                this.UnmarkConnected(num2);
            }
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Unmark(int node)
    {
        this.UnmarkConnected(node);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Connect(int first, int second)
    {
        // Either argument may be given in the negative form that DecodeIndex turns back into a
        // node index.
        first = this.DecodeIndex(first);
        second = this.DecodeIndex(second);
        this.AddEdge(first, second);
        this.AddEdge(second, first);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int NodeCount()
    {
        return this.firstEdges.GetSize();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Reset(int nodeCount)
    {
        this.marked = new BitArray(nodeCount, false);
        this.enabled = new BitArray(nodeCount, true);
        this.firstEdges.SetSize(nodeCount);
        // The edge columns are emptied but keep room for at least nodeCount entries.
        this.edgeTargets.EnsureCapacity(nodeCount);
        this.edgeTargets.SetSize(0);
        this.nextEdges.EnsureCapacity(nodeCount);
        this.nextEdges.SetSize(0);
        int a = 0;
        // Every node starts with no edges.
        while (a < this.firstEdges.GetSize())
        {
            this.firstEdges.Set(a, -1);
            a++;
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetFirstNeighbor(int node)
    {
        // Gives the target of the node's earliest added edge, or -1 when it has none.
        int num = this.firstEdges.Get(node);
        if (num != -1)
        {
            return this.edgeTargets.Get(num);
        }
        return -1;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void MarkAll()
    {
        this.marked.SetAll(true);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UnmarkAll()
    {
        this.marked.SetAll(false);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public BitArray GetEnabled()
    {
        // Returns the live bit set, so a caller who changes it changes which nodes IsAvailable
        // accepts.
        return this.enabled;
    }

    private BitArray marked;

    private BitArray enabled;

    private IntColumn firstEdges;

    private IntColumn nextEdges;

    private IntColumn edgeTargets;

    /// <summary>
    /// A graph with no nodes and no edges; Reset sizes it.
    /// </summary>
    public LinkGraph()
    {
        this.firstEdges = new IntColumn();
        this.nextEdges = new IntColumn();
        this.edgeTargets = new IntColumn();
    }
}
