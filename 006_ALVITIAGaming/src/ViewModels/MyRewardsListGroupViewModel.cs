/*
 * Holds the header state of one collapsible section in the rewards list: its label and whether it
 * is expanded. The OnClick command raises SectionCollapsed when the section was open or
 * SectionExpanded when it was closed, and only then flips IsExpanded. Handlers therefore see the
 * old value while the event runs. Label and IsExpanded raise change notifications for bound views.
 */
using System;
using Xamarin.Forms;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    public class MyRewardsListGroupViewModel : BaseViewModel
    {
        private string _label;

        public void Dispose()
        {
            OnClick = null;
        }
        /// <summary>
        /// MyRewardsViewModel listens to this on its in-use and history sections to load their rows
        /// on first expansion.
        /// </summary>
        public event EventHandler SectionExpanded;
        public event EventHandler SectionCollapsed;

        public bool IsExpandable { get; set; }

        public Command OnClick { get; private set; }

        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                _isExpanded = value;
                OnPropertyChanged(nameof(IsExpanded));
            }
        }
        public string Label { 
            get  { 
                return _label; 
            } 
            set  
            { 
                _label = value; 
                OnPropertyChanged(nameof(Label));
            } 
        }

        /// <summary>
        /// Defaults to true, but the constructor overwrites it from its isExpanded argument.
        /// </summary>
        private bool _isExpanded = true;

        public MyRewardsListGroupViewModel(string label, bool isExpanded = true)
        {
            _label = label;
            IsExpandable = true;
            // Written to the field, not the property, so construction raises no change
            // notification.
            _isExpanded = isExpanded;

            OnClick = new Command(() =>
            {
                if (this.IsExpanded)
                {
                    this.SectionCollapsed?.Invoke(this, EventArgs.Empty);
                }
                else
                {
                    this.SectionExpanded?.Invoke(this, EventArgs.Empty);
                }

                this.IsExpanded = !this.IsExpanded;
            });
        }

        void Event_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(null);
        }
    }
}
