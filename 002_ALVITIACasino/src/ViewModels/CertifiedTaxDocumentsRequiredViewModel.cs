/*
 * Exposes a required certified tax documents model and turns its Close and Continue commands into
 * events. Each event carries that same model, so the subscriber decides what happens next.
 */
using ALVITIA.Casino.Models;
using ALVITIA.Casino.ViewModels.EventArgs;
using System;
using System.Runtime.CompilerServices;
using System.Security.Claims;
using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Casino.ViewModels
{
    public class CertifiedTaxDocumentsRequiredViewModel
    {
        #region Events

        public event EventHandler<CertifiedTaxDocumentsRequiredEventArgs> CloseButtonTapped;
        public event EventHandler<CertifiedTaxDocumentsRequiredEventArgs> ContinueCommandTapped;

        #endregion Events

        public CertifiedTaxDocumentsRequired CertifiedTaxDocumentsRequired { get; }
        public ICommand CloseCommand { get; }
        public ICommand ContinueCommand { get; }

        public CertifiedTaxDocumentsRequiredViewModel(CertifiedTaxDocumentsRequired certifiedTaxDocumentsRequired)
        {
            // A null model is rejected here, so both events always carry a non-null model.
            CertifiedTaxDocumentsRequired = certifiedTaxDocumentsRequired ?? throw new ArgumentNullException(nameof(certifiedTaxDocumentsRequired));
            CloseCommand = new Command(OnCloseButtonTapped);
            ContinueCommand = new Command(OnContinueCommandTapped);
        }

        private void OnCloseButtonTapped()
        {
            // If no handler is subscribed, the tap has no effect.
            CloseButtonTapped?.Invoke(this, new CertifiedTaxDocumentsRequiredEventArgs(CertifiedTaxDocumentsRequired));
        }

        private void OnContinueCommandTapped()
        {
            // Each tap creates new event args wrapping the same model instance held by this view
            // model.
            ContinueCommandTapped?.Invoke(this, new CertifiedTaxDocumentsRequiredEventArgs(CertifiedTaxDocumentsRequired));
        }
    }
}
