/*
 * Holds a row and column pair with value equality and a row-first ordering, so it can serve as a
 * sortable grid coordinate.
 */
using System;

namespace pelvoVan.Application.Models.AutoPanelSizers.Core;

public struct IndexPoint : IEquatable<IndexPoint>, IComparable<IndexPoint>
{
    public int Row { get; set; }
    public int Column { get; set; }

    public IndexPoint(int row, int column)
    {
        Row = row;
        Column = column;
    }

    public bool Equals(IndexPoint other) => Row == other.Row && Column == other.Column;

    public override bool Equals(object obj) => obj is IndexPoint other && Equals(other);

    /// <summary>
    /// Rows decide first and columns only break ties, so (1, 9) sorts before (2, 0) and (2, 3)
    /// before (2, 4); the &lt; and &gt; operators reuse this result.
    /// </summary>
    public int CompareTo(IndexPoint other)
    {
        int rowComparison = Row.CompareTo(other.Row);
        return rowComparison != 0 ? rowComparison : Column.CompareTo(other.Column);
    }

    public static bool operator <(IndexPoint left, IndexPoint right) => left.CompareTo(right) < 0;

    public static bool operator >(IndexPoint left, IndexPoint right) => left.CompareTo(right) > 0;
}
