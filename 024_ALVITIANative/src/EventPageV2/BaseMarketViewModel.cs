/*
 * Abstract market contract: a name and a date, its sequence of lines, and a title each for the
 * left, middle and right columns.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Foundation.Core;

namespace ALVITIA.Native.EventPageV2
{
    public abstract class BaseMarketViewModel : BaseViewModel
    {
        public abstract string Name { get; }
        public abstract DateTime Date { get; }
        
        public abstract IEnumerable<BaseLineViewModel> Lines { get; }
        public abstract string LeftTitle { get; }
        public abstract string MiddleTitle { get; }
        public abstract string RightTitle { get; }
    }
}
