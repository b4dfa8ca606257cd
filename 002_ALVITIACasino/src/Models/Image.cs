/*
 * Looks up image URIs by type from a map keyed by name: the constructor lowercases each name, maps
 * known names to an ImageType, drops unknown names and keeps the first URI seen for each type.
 * GetUri then returns the requested type or falls back to the square image.
 */
using System;
using System.Collections.Generic;

namespace ALVITIA.Casino.Models
{
    public class Image
    {
        private readonly ImageType _defaultImageType = ImageType.Square;
        private readonly IDictionary<string, ImageType> _imageTypeMap;
        private readonly IDictionary<ImageType, Uri> _images;

        public Image(IDictionary<string, Uri> images)
        {
            if (images == null)
                throw new ArgumentNullException(nameof(images));

            // The image name should be lowercase for the comparison
            _imageTypeMap = new Dictionary<string, ImageType>
            {
                {"circle", ImageType.Circle},
                {"round", ImageType.Circle},
                {"square", ImageType.Square},
                {"featured", ImageType.Featured},
                {"featuredbackground", ImageType.FeaturedBackground},
                {"featuredgamev2", ImageType.FeaturedGameV2},
                {"categoryicon", ImageType.Icon},
                {"categoryimage", ImageType.Square},
                {"categoryiconunlabeled", ImageType.IconUnlabeled},
                {"categoryiconv2active", ImageType.CategoryIconV2Active},
                {"categoryiconv2inactive", ImageType.CategoryIconV2Inactive}
            };

            _images = new Dictionary<ImageType, Uri>();

            foreach (var image in images)
            {
                // Example: keys "Circle" and "round" both map to Circle, so whichever the input
                // enumerates first wins; "square" and "categoryimage" likewise compete for Square.
                if (_imageTypeMap.TryGetValue(image.Key.ToLower(), out var imageType) && !_images.ContainsKey(imageType))
                    _images.Add(imageType, image.Value);
            }
        }

        public bool ContainsType(ImageType type) => _images.ContainsKey(type);

        /// <summary>
        /// Throws InvalidOperationException only when neither the requested type nor Square was
        /// supplied; ContainsType lets callers check first.
        /// </summary>
        public Uri GetUri(ImageType imageType = ImageType.Square)
        {
            if (!_images.TryGetValue(imageType, out var uri))
            {
                // if the requested type is missing fall back to the default square image
                if (!_images.TryGetValue(_defaultImageType, out uri))
                    throw new InvalidOperationException("Image not found.");
            }

            return uri;
        }
    }
}
