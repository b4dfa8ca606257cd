using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MarkupExtensions
{
    /// <summary>
    /// Gives a XAML attribute the value of a member (property or field) of a source object, read
    /// once when the XAML is loaded: <c>{m:Member Source={x:Reference RootView}, MemberName=CellSize}</c>.
    /// </summary>
    [ContentProperty(nameof(MemberName))]
    public class MemberExtension : IMarkupExtension
    {
        public object Source { get; set; }

        public string MemberName { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Source == null || string.IsNullOrEmpty(MemberName))
                return null;

            var type = Source.GetType();
            var property = type.GetProperty(MemberName);
            if (property != null)
                return property.GetValue(Source);

            var field = type.GetField(MemberName);
            if (field != null)
                return field.GetValue(Source);

            throw new InvalidOperationException($"{type.Name} has no member {MemberName}");
        }
    }
}
