/*
 * Exposes the max-selected-outcomes handler through a factory delegate, so each read of
 * MaxSelectedOutcomesReached calls it for the current handler and any assignment is discarded.
 */
using System;
using System.ComponentModel;

namespace ALVITIA.Betting.Models
{
    public class BetSlipStateHandlers
    {
        private Func<PropertyChangedEventHandler> _maxSelectedOutcomesReached;
        public PropertyChangedEventHandler MaxSelectedOutcomesReached
        {
            // The delegate runs on every get, so a null constructor argument makes each read
            // throw.
            get => _maxSelectedOutcomesReached(); 
            private set { }
        }
        
        public BetSlipStateHandlers(Func<PropertyChangedEventHandler> maxSelectedOutcomesReached)
        {
            _maxSelectedOutcomesReached = maxSelectedOutcomesReached;
        }
    }
}
