using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Inf.Native.Effects
{
    /// <summary>
    /// Attached property that adds the SansSerifMediumWeightEffect to a view when set to true and
    /// removes it when set back to false.
    /// </summary>
    public static class SansSerifMediumWeight
    {
        public static BindableProperty ApplyMediumWeightProperty = BindableProperty.CreateAttached("ApplyMediumWeight", typeof(bool), typeof(SansSerifMediumWeight), false, BindingMode.OneWay, null, OnApplyMediumWeightChanged);

        public static bool GetApplyMediumWeight(BindableObject target) => (bool)target.GetValue(ApplyMediumWeightProperty);
        public static void SetApplyMediumWeight(BindableObject target, bool value) => target.SetValue(ApplyMediumWeightProperty, value);

        private static void OnApplyMediumWeightChanged(BindableObject target, object oldValue, object newValue)
        {
            if (!(target is View view))
                return;

            var effect = view.Effects.FirstOrDefault(e => e is SansSerifMediumWeightEffect);
            if ((bool)newValue && effect == null)
            {
                view.Effects.Add(new SansSerifMediumWeightEffect());
            }
            else if (!(bool)newValue && effect != null)
            {
                view.Effects.Remove(effect);
            }
        }
    }
}
