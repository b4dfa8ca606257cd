// Stand-in for the popup animations of Rg.Plugins.Popup (namespaces Rg.Plugins.Popup.Animations,
// .Enums and .Interfaces.Animations). No renderer draws here, so an animation holds the settings
// the XAML gives it and completes at once.
using System.Threading.Tasks;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Interfaces.Animations;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Interfaces.Animations
{
    public interface IPopupAnimation
    {
        void Preparing(View content, PopupPage page);

        void Disposing(View content, PopupPage page);

        Task Appearing(View content, PopupPage page);

        Task Disappearing(View content, PopupPage page);
    }
}

namespace Rg.Plugins.Popup.Enums
{
    public enum MoveAnimationOptions
    {
        Center,
        Left,
        Right,
        Top,
        Bottom
    }
}

namespace Rg.Plugins.Popup.Animations
{
    public abstract class BaseAnimation : IPopupAnimation
    {
        public uint DurationIn { get; set; } = 200;

        public uint DurationOut { get; set; } = 200;

        [TypeConverter(typeof(EasingTypeConverter))]
        public Easing EasingIn { get; set; } = Easing.Linear;

        [TypeConverter(typeof(EasingTypeConverter))]
        public Easing EasingOut { get; set; } = Easing.Linear;

        public virtual void Preparing(View content, PopupPage page)
        {
        }

        public virtual void Disposing(View content, PopupPage page)
        {
        }

        public virtual Task Appearing(View content, PopupPage page)
        {
            return Task.CompletedTask;
        }

        public virtual Task Disappearing(View content, PopupPage page)
        {
            return Task.CompletedTask;
        }
    }

    public class FadeAnimation : BaseAnimation
    {
        public bool HasBackgroundAnimation { get; set; } = true;
    }

    public class MoveAnimation : FadeAnimation
    {
        public MoveAnimationOptions PositionIn { get; set; }

        public MoveAnimationOptions PositionOut { get; set; }
    }

    public class ScaleAnimation : MoveAnimation
    {
        public double ScaleIn { get; set; } = 0.8;

        public double ScaleOut { get; set; } = 0.8;
    }
}
