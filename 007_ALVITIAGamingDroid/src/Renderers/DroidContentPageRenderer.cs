/*
 * Every Xamarin.Forms ContentPage uses this renderer through the assembly-level export, so each
 * page gets the same Android setup. Clipping is turned off on the page and its parent. The
 * activity's toolbar gets a spoken label for its navigation button, and its title is marked as a
 * heading. The nearest ancestor whose type name contains PlatformRenderer is made non-focusable
 * each time the page attaches to a window or gains a child.
 */
using Android.Content;
using Android.Views;
using ALVITIA.Native.Extensions;
using System;
using Android.Graphics;
using Android.OS;

using Xamarin.Forms.Platform.Android;
using Activity = Android.App.Activity;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using Xamarin.Forms;
using AndroidX.AppCompat.Widget;
using Android.App;
using Android.Widget;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.ContentPage), typeof(ALVITIA.Gaming.Droid.Renderers.DroidContentPageRenderer))]

namespace ALVITIA.Gaming.Droid.Renderers
{
	public class DroidContentPageRenderer: PageRenderer
	{
		#region Constructors

		public DroidContentPageRenderer(Context context): base(context)
		{
			// Turning off clipping lets child views draw outside this page's bounds; the parent
			// gets the same treatment in OnAttachedToWindow, because Parent is not yet set during
			// construction.
			SetClipChildren(false);
		}

		#endregion

		#region Overrides

		protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
		{
			base.OnElementChanged(e);

			//It seems to be OnElementChanged but can be attached when the page is loaded. Let's try here to avoid configuring on each page and retrying stuffs 
			var activity = this.Context as Activity;
			// The lookup only succeeds when the renderer's context is an Activity whose layout
			// contains Resource.Id.toolbar; otherwise toolbar is null and the whole block is
			// skipped.
			var toolbar  = activity?.FindViewById<Toolbar>(Resource.Id.toolbar);
			if (toolbar != null)
			{
				toolbar.NavigationContentDescription = "Back";

				// A11y: Mark the toolbar title as a heading so screen readers can navigate by headings
				try
				{
					// Only the first TextView child is marked, and then the loop stops. A toolbar
					// with no TextView child is left unchanged, and any exception is tracked
					// rather than allowed to break page setup.
					for (int i = 0; i < toolbar.ChildCount; i++)
					{
						var child = toolbar.GetChildAt(i);
						if (child is TextView tv)
						{
							tv.AccessibilityHeading = true;
							break;
						}
					}
				}
				catch (Exception ex)
				{
					ex.Track("A11y Failure: Toolbar TextView not set to heading");
				}
			}
		}
    
		protected override void OnAttachedToWindow()
		{
			base.OnAttachedToWindow();
			// AttachViewToParent also calls this, so the ancestor search repeats each time the
			// page joins a window or gains a child.
			DisableFocusableInTouchMode();

			if (Parent is ViewGroup group)
				group.SetClipChildren(false);
		}

		protected override void AttachViewToParent(Android.Views.View child, int index, ViewGroup.LayoutParams @params)
		{
			base.AttachViewToParent(child, index, @params);
			DisableFocusableInTouchMode();
		}

		#endregion

		#region Private methods

		private void DisableFocusableInTouchMode()
		{
			try
			{
				// The walk goes upward from the direct parent until a type name contains
				// PlatformRenderer. If no ancestor matches, parent ends as null, the is-check
				// fails and nothing changes. The empty-string fallback keeps Contains from running
				// on null.
				Android.Views.IViewParent? parent = this.Parent;
				string                     name   = parent?.GetType().Name ?? "";
				while (!name.Contains("PlatformRenderer") && parent != null)
				{
					parent = parent.Parent;
					name   = parent?.GetType().Name ?? "";
				}
				if (parent is Android.Views.View view)
				{
					view.Focusable            = false;
					view.FocusableInTouchMode = false;
				}
			}
			catch (Exception e)
			{
				e.Track();
			}
		}

		#endregion
	}
}
