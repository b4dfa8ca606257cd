/*
 * Picks a tile template for each carousel item: placeholder view models get the placeholder tile,
 * live-updatable game view models get the bound game tile, and any other item throws
 * NotSupportedException. Both templates are built once in the constructor, and the same instances
 * are returned on every call. Setting CellSize pushes the width request onto both templates, and
 * on iOS both are shifted one unit left and up.
 */
using System;
using ALVITIA.Native.ViewModels.Casino;
using ALVITIA.Native.Views.Casino;
using Xamarin.Forms;

namespace ALVITIA.Native.Views
{
	public class GamesCarouselViewDataTemplateSelector : DataTemplateSelector
	{
        private readonly DataTemplate _gameDataTemplate;
        private readonly DataTemplate _placeholderDataTemplate;

        private double _cellSize;
        public double CellSize
        {
            get
            {
                return _cellSize;
            }

            set
            {
                _cellSize = value;

                _gameDataTemplate.SetValue(
                    VisualElement.WidthRequestProperty, CellSize);

                _placeholderDataTemplate.SetValue(
                    VisualElement.WidthRequestProperty, CellSize);
            }
        }

        public GamesCarouselViewDataTemplateSelector()
        {
            _gameDataTemplate = new DataTemplate(typeof(BoundGameTile));
            _placeholderDataTemplate = new DataTemplate(typeof(PlaceholderGameTile));

            if (Device.RuntimePlatform == Device.iOS)
            {
                _gameDataTemplate.SetValue(VisualElement.TranslationXProperty, -1.0);
                _gameDataTemplate.SetValue(VisualElement.TranslationYProperty, -1.0);
                _placeholderDataTemplate.SetValue(VisualElement.TranslationXProperty, -1.0);
                _placeholderDataTemplate.SetValue(VisualElement.TranslationYProperty, -1.0);
            }
        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Placeholder is checked first, so an item that is also live-updatable still gets the
            // placeholder tile.
            if(item is PlaceholderGameViewModel)
            {
                return _placeholderDataTemplate;
            }

            if (item is ILiveUpdatableGameViewModel)
            {
                return _gameDataTemplate;
            }

            throw new NotSupportedException();
        }
	}
}
