/*
 * A fixed-height list row built on BetComponent with a null base argument, an empty searchable
 * string by default and a height of 100.
 */
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Inf.Native.Interfaces;
using System;

namespace ALVITIA.Gaming.ViewModels
{
    public class UnsupportedComponentMessageViewModel : BetComponent, IListMember, IDisposable
    {
        public string SearchableString { get; set; } = "";

        public UnsupportedComponentMessageViewModel() : base(null) { }

        public double ListMemberHeight => 100;

        public bool IsAddedViaUpdate { get; set; }
	}
}
