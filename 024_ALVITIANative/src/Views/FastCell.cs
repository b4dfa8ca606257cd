using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
    /// <summary>
    /// A list cell whose views are built once (InitializeCell) and then refilled for each item it
    /// shows (SetupCell), so a recycled cell is not rebuilt. The platform renderer or the list
    /// calls PrepareCell before first use.
    /// </summary>
    public abstract class FastCell : ViewCell
    {
        public bool IsInitialized { get; private set; }

        public void PrepareCell()
        {
            InitializeCell();
            if (BindingContext != null)
            {
                SetupCell(false);
            }

            IsInitialized = true;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (IsInitialized)
            {
                SetupCell(true);
            }
        }

        protected abstract void InitializeCell();

        protected abstract void SetupCell(bool isRecycled);
    }
}
