// Stand-in for the Xamarin.AndroidX.AppCompat binding (androidx.appcompat): the app-compat
// activity, its toolbar and a menu item. There is no Android runtime here: the toolbar's
// navigation description and a menu item's title are kept on the managed side; each other member
// that would reach Java throws JniUnavailableException.
using System;
using Java.Interop;

namespace AndroidX.AppCompat.App
{
	public partial class AppCompatActivity : AndroidX.Activity.ComponentActivity
	{
		public AppCompatActivity () { }

		protected override void OnCreate (global::Android.OS.Bundle savedInstanceState) { }

		public virtual global::Android.Views.LayoutInflater LayoutInflater => throw new JniUnavailableException ("Activity.LayoutInflater");
		public virtual void SetSupportActionBar (AndroidX.AppCompat.Widget.Toolbar toolbar) => throw new JniUnavailableException ("AppCompatActivity.SetSupportActionBar");
		public virtual void SetContentView (global::Android.Views.View view) => throw new JniUnavailableException ("AppCompatActivity.SetContentView");
	}
}

namespace AndroidX.AppCompat.Widget
{
	public partial class Toolbar : global::Android.Views.ViewGroup
	{
		public Toolbar (global::Android.Content.Context context) : base (context) { }
	}
}

namespace AndroidX.AppCompat.Widget
{
	public partial class Toolbar
	{
		public virtual string NavigationContentDescription { get; set; }
	}
}

namespace AndroidX.AppCompat.View.Menu
{
	// androidx.appcompat.view.menu.MenuItemImpl: a menu item with its title, as the bottom
	// navigation's item views hold it.
	public partial class MenuItemImpl : Java.Lang.Object
	{
		public virtual string Title { get; set; }
	}
}
