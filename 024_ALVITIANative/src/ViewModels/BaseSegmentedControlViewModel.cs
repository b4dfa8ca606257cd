/*
 * Base for view models that show a segmented control over a list of child view models. Subclasses
 * implement InitializeSegments, can append children with AddSegment, and set SegmentNames for the
 * labels. SelectedPosition indexes into Segments and raises OnSelectedTabChanged after each
 * accepted assignment. Every setter notifies bindings without first checking whether the value
 * actually changed.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels
{
    public abstract class BaseSegmentedControlViewModel : BaseViewModel
    {
        private bool _isSegmentedControlVisible;
        private string[] _segmentNames;
        private int _selectedPosition;

        protected List<BaseViewModel> _segments;

        public event EventHandler OnSelectedTabChanged;

        public bool IsSegmentedControlVisible
        {
            get => _isSegmentedControlVisible;
            set
            {
                _isSegmentedControlVisible = value;
                OnPropertyChanged(nameof(IsSegmentedControlVisible));
            }
        }

        public string[] SegmentNames
        {
            get => _segmentNames;
            set
            {
                _segmentNames = value;
                OnPropertyChanged(nameof(SegmentNames));
            }
        }
        
        public int SelectedPosition
        {
            get => _selectedPosition;
            set
            {
                // Out-of-range values are ignored with no notification and no event, and while
                // Segments is empty every value is rejected. With 3 segments, for example, 3 or -1
                // leaves the selection as it was. Segments must be non-null here or Count throws.
                if (value < 0 || value >= Segments.Count)
                {
                    return;
                }
                
                _selectedPosition = value;
                OnPropertyChanged(nameof(SelectedPosition));

                // Raised even when the new value equals the current position, since no equality
                // check comes first.
                OnSelectedTabChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public List<BaseViewModel> Segments
        {
            get => _segments;
            set
            {
                _segments = value;
                OnPropertyChanged(nameof(Segments));
            }
        }


        /// <summary>
        /// Starts with an empty list, so AddSegment and the range check work before any Segments
        /// assignment.
        /// </summary>
        protected BaseSegmentedControlViewModel()
        {
            _segments = new List<BaseViewModel>();
        }

        public abstract void InitializeSegments(int selectedSegment = 0);

        /// <summary>
        /// Adds straight to the backing list, so no Segments change notification is raised.
        /// </summary>
        protected virtual void AddSegment(BaseViewModel model)
        {
            _segments.Add(model);
        }
    }
}
