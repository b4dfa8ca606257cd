/*
 * Immutable promotion with zone, image, deep link and callout; a null zone or deep link throws
 * ArgumentNullException, while image and callout may be null.
 */
using System;

namespace ALVITIA.Casino.Models
{
    public class Promotion
    {
        public Promotion(string zone, Uri imageUri, Uri deeplink, string callout)
        {
            Zone = zone ?? throw new ArgumentNullException(nameof(zone));
            Image = imageUri;
            Deeplink = deeplink ?? throw new ArgumentNullException(nameof(deeplink));
            Callout = callout;
        }
        
        public string Zone { get; }
        public Uri Image { get; }
        public Uri Deeplink { get; }
        public string Callout { get; }
    }
}
