// Stand-in for MagicGradients (namespace MagicGradients): gradient sources, their stops, the
// offsets they use, and the GradientView that shows them. No renderer draws here, so
// GradientView only holds its source and mask.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using MagicGradients.Masks;
using Xamarin.Forms;

namespace MagicGradients
{
    public enum OffsetType
    {
        Absolute,
        Proportional
    }

    /// <summary>A length, either in units or as a share (0..1) of the whole.</summary>
    public struct Offset
    {
        public double Value { get; set; }

        public OffsetType Type { get; set; }

        public Offset(double value, OffsetType type)
        {
            Value = value;
            Type = type;
        }

        public static Offset Prop(double value) => new Offset(value, OffsetType.Proportional);
    }

    public struct Dimensions
    {
        public Offset Width { get; set; }

        public Offset Height { get; set; }

        public Dimensions(Offset size) : this(size, size)
        {
        }

        public Dimensions(Offset width, Offset height)
        {
            Width = width;
            Height = height;
        }
    }

    public class GradientElements<T> : ObservableCollection<T>
    {
    }

    public class GradientStop : BindableObject
    {
        public static readonly BindableProperty ColorProperty =
            BindableProperty.Create(nameof(Color), typeof(Color), typeof(GradientStop), Color.White);

        public Color Color
        {
            get => (Color)GetValue(ColorProperty);
            set => SetValue(ColorProperty, value);
        }

        /// <summary>Where the stop sits; null spreads stops without one evenly.</summary>
        public Offset? Offset { get; set; }
    }

    public abstract class Gradient : BindableObject
    {
        public GradientElements<GradientStop> Stops { get; } = new GradientElements<GradientStop>();
    }

    public class LinearGradient : Gradient
    {
        public double Angle { get; set; }
    }

    public interface IGradientSource
    {
        IEnumerable<Gradient> GetGradients();
    }

    /// <summary>Gradients drawn one over the other, the first at the bottom.</summary>
    public class GradientCollection : IGradientSource
    {
        public GradientElements<Gradient> Gradients { get; } = new GradientElements<Gradient>();

        public IEnumerable<Gradient> GetGradients() => Gradients.ToList();
    }

    public class GradientView : View
    {
        public static readonly BindableProperty GradientSourceProperty =
            BindableProperty.Create(nameof(GradientSource), typeof(IGradientSource), typeof(GradientView));

        public static readonly BindableProperty MaskProperty =
            BindableProperty.Create(nameof(Mask), typeof(GradientMask), typeof(GradientView));

        public IGradientSource GradientSource
        {
            get => (IGradientSource)GetValue(GradientSourceProperty);
            set => SetValue(GradientSourceProperty, value);
        }

        public GradientMask Mask
        {
            get => (GradientMask)GetValue(MaskProperty);
            set => SetValue(MaskProperty, value);
        }
    }
}
