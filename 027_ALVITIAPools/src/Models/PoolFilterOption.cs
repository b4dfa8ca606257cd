/*
 * A mutable struct that describes one filter choice: its id, linked option ids, name, description,
 * filter type and selection flag, each a public field wrapped by a pass-through property. Because
 * it is a value type, a copy taken out of a collection is independent of the stored element.
 * Setting IsSelected on such a copy changes nothing until the copy is stored back. Copies still
 * share the same LinkedOptionIds list object, though.
 */
using System.Collections.Generic;
using ALVITIA.Pools.Misc;

namespace ALVITIA.Pools.Models
{
    public struct PoolFilterOption
    {
        public long _optionId;
        public List<long> _linkedOptionIds;
        public string _optionName;
        public DKPoolsFilterType _filterType;
        public bool _isSelected;
        public string _description;

        public long OptionId
        {
            get { return _optionId; }
            set { _optionId = value; }
        }

        public List<long> LinkedOptionIds
        {
            get { return _linkedOptionIds; }
            set { _linkedOptionIds = value; }
        }

        public string OptionName
        {
            get { return _optionName; }
            set { _optionName = value; }
        }

        public DKPoolsFilterType FilterType
        {
            get { return _filterType; }
            set { _filterType = value; }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public PoolFilterOption
        (
            long optionId,
            List<long> linkedOptionIds,
            string optionName,
            string description,
            DKPoolsFilterType filterType,
            bool isSelected = false
        )
        {
            _optionId = optionId;
            _linkedOptionIds = linkedOptionIds;
            _optionName = optionName;
            _description = description;
            _filterType = filterType;
            _isSelected = isSelected;
        }
    }
}
