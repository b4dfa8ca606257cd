using System;
using ALVITIA.Inf.Native.Helpers;

namespace ALVITIA.Pools.Utilities
{
    /// <summary>
    /// Where the bracket view models place their match cells. A column is one cell width plus a
    /// 30 gap wide; a row is 110 high. In the first column the cells sit one row apart, and in
    /// each later column a cell sits halfway between the two cells that feed it, so column c puts
    /// match i at (2^c * i + (2^c - 1) / 2) rows below YOffset (the height of the headers above).
    /// </summary>
    public class BracketPositions
    {
        private const int ColumnGap = 30;
        private const int RowHeight = 110;

        private readonly int _rounds;

        public BracketPositions(int rounds)
        {
            _rounds = Math.Max(rounds, 1);
            // The next column shows a quarter of a screen to the right of the current one.
            var screenWidth = AppHelper.ScreenSize.Width;
            CellWidth = screenWidth > 0 ? (int)(screenWidth * 0.75) - ColumnGap : 250;
        }

        public int CellWidth { get; }

        public int YOffset { get; set; }

        /// <summary>
        /// The x of a column, counted from the one on screen (0).
        /// </summary>
        public int GetXPosition(long column)
        {
            return (int)column * (CellWidth + ColumnGap);
        }

        /// <summary>
        /// The y of match index in a column; a column before the first (a round moved off screen)
        /// is laid out as the first.
        /// </summary>
        public int GetYPosition(long column, int index)
        {
            var spread = Math.Pow(2, Math.Min(Math.Max(column, 0), _rounds));
            return YOffset + (int)((spread * index + (spread - 1) / 2) * RowHeight);
        }
    }
}
