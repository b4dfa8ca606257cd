// Stand-in for MagicGradients.Builder (package MagicGradients): fluent builders that put
// together a GradientCollection.
using System;
using System.Linq;
using Xamarin.Forms;

namespace MagicGradients.Builder
{
    public class GradientBuilder
    {
        readonly GradientCollection _collection = new GradientCollection();

        public GradientBuilder AddLinearGradient(Action<LinearGradientBuilder> setup)
        {
            var gradient = new LinearGradient();
            setup?.Invoke(new LinearGradientBuilder(gradient));
            _collection.Gradients.Add(gradient);
            return this;
        }

        /// <summary>Adds a stop to the gradient added last.</summary>
        public GradientBuilder AddStop(Color color, Offset? offset = null)
        {
            var last = _collection.Gradients.LastOrDefault()
                ?? throw new InvalidOperationException("Add a gradient before adding stops to it");
            last.Stops.Add(new GradientStop { Color = color, Offset = offset });
            return this;
        }

        public IGradientSource ToSource() => _collection;
    }

    public class LinearGradientBuilder
    {
        readonly LinearGradient _gradient;

        public LinearGradientBuilder(LinearGradient gradient)
        {
            _gradient = gradient;
        }

        public LinearGradientBuilder Rotate(double angle)
        {
            _gradient.Angle = angle;
            return this;
        }

        public LinearGradientBuilder AddStop(Color color, Offset? offset = null)
        {
            _gradient.Stops.Add(new GradientStop { Color = color, Offset = offset });
            return this;
        }

        public LinearGradientBuilder AddStops(params Color[] colors)
        {
            foreach (var color in colors)
                AddStop(color);
            return this;
        }
    }
}
