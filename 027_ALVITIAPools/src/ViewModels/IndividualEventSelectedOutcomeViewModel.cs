/*
 * Holds a question and its chosen answer as bindable strings. The constructor writes the fields
 * directly, replacing the String.Empty defaults with whatever it receives, null included, without
 * going through SetProperty, which handles later changes.
 */
using System;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
    public class IndividualEventSelectedOutcomeViewModel : BaseViewModel
    {
        private string _question = String.Empty;
        private string _answer = String.Empty;

        public string Question
        {
            get { return _question; }
             set { SetProperty(ref _question, value); }
        }

        public string Answer
        {
            get { return _answer; }
            set { SetProperty(ref _answer, value); }
        }

        public IndividualEventSelectedOutcomeViewModel(string question, string answer)
        {
            _question = question;
            _answer = answer;
        }
    }
}
