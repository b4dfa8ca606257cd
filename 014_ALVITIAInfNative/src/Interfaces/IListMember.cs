/*
 * Contract for disposable list items that report their height, carry a settable search string, and
 * flag whether they were added via an update.
 */
using Xamarin.Forms;
using System;

namespace ALVITIA.Inf.Native.Interfaces
{
    public interface IListMember : IDisposable
    {
        double ListMemberHeight { get; }

        string SearchableString {
            get;
            set;
        }

        bool IsAddedViaUpdate 
        { 
            get;
            set;
        }
    } 
}
