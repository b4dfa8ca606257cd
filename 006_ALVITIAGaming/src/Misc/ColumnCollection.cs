using System.Collections.Generic;

namespace ALVITIA.Gaming.Misc
{
    /// <summary>
    /// The column titles of a component's header row and, where the builder gives one, the width
    /// its columns take (-1 for the layout's own width).
    /// </summary>
    public class ColumnCollection
    {
        public ColumnCollection(List<string> columnNames, int columnWidth = -1)
        {
            ColumnNames = columnNames ?? new List<string>();
            ColumnWidth = columnWidth;
        }

        public List<string> ColumnNames { get; }

        public int ColumnWidth { get; }
    }
}
