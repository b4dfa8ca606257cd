/*
 * Supplies the code-behind for a recyclable list cell whose layout is compiled XAML; recycling
 * triggers no extra work and binding changes go only to the base class.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ALVITIA.Pools.ViewModels;
using ALVITIA.Gaming.TwinTechs.Controls;

namespace ALVITIA.Pools.Views.Cells
{
[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrivatePoolsStepsSelectorCell : FastCell
    {
        public PrivatePoolsStepsSelectorCell()
        {
            if (Device.RuntimePlatform == Device.iOS) InitializeComponent();
        }

        /// <summary>
        /// Non-iOS platforms load the layout through this hook.
        /// </summary>
        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell(Boolean isRecycled)
        {
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
        }
    }
}
