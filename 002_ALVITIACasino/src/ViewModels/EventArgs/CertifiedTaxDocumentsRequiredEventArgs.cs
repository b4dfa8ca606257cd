/*
 * Holds two event argument types. DeeplinkEventArgs requires a non-null Uri.
 * CertifiedTaxDocumentsRequiredEventArgs carries the model exactly as given.
 */
using System;

namespace ALVITIA.Casino.ViewModels.EventArgs
{
    public class DeeplinkEventArgs : System.EventArgs
    {
        public Uri Deeplink { get; }
        public DeeplinkEventArgs(Uri deeplink)
        {
            // Throws at construction, so handlers can rely on Deeplink being set.
            this.Deeplink = deeplink ?? throw new ArgumentNullException(nameof(deeplink));
        }
    }
    
    public class CertifiedTaxDocumentsRequiredEventArgs : System.EventArgs
    {
        public ALVITIA.Casino.Models.CertifiedTaxDocumentsRequired CertifiedTaxDocumentsRequired { get; }

        public CertifiedTaxDocumentsRequiredEventArgs(ALVITIA.Casino.Models.CertifiedTaxDocumentsRequired certifiedTaxDocumentsRequired)
        {
            // Stored without a null check.
            CertifiedTaxDocumentsRequired = certifiedTaxDocumentsRequired;
        }
    }
}
