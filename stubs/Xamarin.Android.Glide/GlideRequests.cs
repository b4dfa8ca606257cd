// Stand-in for the Xamarin.Android.Glide request API that the app's image helpers call (Glide,
// RequestManager, RequestBuilder, targets, transitions, signatures, disk cache strategies). A
// request builder keeps the options it was given on the managed side; starting a request,
// clearing one and the memory cache need the Java side and throw JniUnavailableException.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Widget;
using Java.Interop;

namespace Bumptech.Glide
{
	public sealed partial class Glide : Java.Lang.Object
	{
		public static Glide Get (Context context) => throw new JniUnavailableException ("Glide.Get");
		public static RequestManager With (Context context) => throw new JniUnavailableException ("Glide.With");
		public void ClearMemory () => throw new JniUnavailableException ("Glide.ClearMemory");
	}

	public partial class RequestManager : Java.Lang.Object
	{
		public virtual RequestBuilder AsBitmap () => throw new JniUnavailableException ("RequestManager.AsBitmap");
		public virtual RequestBuilder Load (string model) => throw new JniUnavailableException ("RequestManager.Load");
		public virtual RequestBuilder Load (Java.Lang.Integer resourceId) => throw new JniUnavailableException ("RequestManager.Load");
		public virtual void Clear (Android.Views.View view) => throw new JniUnavailableException ("RequestManager.Clear");
		public virtual void Clear (Request.Target.ITarget target) => throw new JniUnavailableException ("RequestManager.Clear");
	}

	public partial class RequestBuilder : Java.Lang.Object
	{
		public int OverrideWidth { get; private set; }
		public int OverrideHeight { get; private set; }
		public int PlaceholderId { get; private set; }
		public int ErrorId { get; private set; }
		public bool IsCenterInside { get; private set; }
		public Load.Engine.DiskCacheStrategy DiskCacheStrategy { get; private set; }
		public Load.IKey Signature { get; private set; }
		public TransitionOptions TransitionOptions { get; private set; }

		public virtual RequestBuilder Load (string model) => throw new JniUnavailableException ("RequestBuilder.Load");
		public virtual RequestBuilder Load (Java.Lang.Integer resourceId) => throw new JniUnavailableException ("RequestBuilder.Load");
		public virtual RequestBuilder Override (int width, int height) { OverrideWidth = width; OverrideHeight = height; return this; }
		public virtual RequestBuilder Override (int size) => Override (size, size);
		public virtual RequestBuilder Placeholder (int resourceId) { PlaceholderId = resourceId; return this; }
		public virtual RequestBuilder Error (int resourceId) { ErrorId = resourceId; return this; }
		public virtual RequestBuilder CenterInside () { IsCenterInside = true; return this; }
		public virtual RequestBuilder SetDiskCacheStrategy (Load.Engine.DiskCacheStrategy strategy) { DiskCacheStrategy = strategy; return this; }
		public virtual RequestBuilder SetSignature (Load.IKey signature) { Signature = signature; return this; }
		public virtual RequestBuilder Transition (TransitionOptions transitionOptions) { TransitionOptions = transitionOptions; return this; }
		public virtual Request.IFutureTarget Submit () => throw new JniUnavailableException ("RequestBuilder.Submit");
		public virtual Request.Target.ITarget Into (Request.Target.ITarget target) => throw new JniUnavailableException ("RequestBuilder.Into");
	}

	public abstract partial class TransitionOptions : Java.Lang.Object
	{
	}
}

namespace Bumptech.Glide.Load
{
	public partial interface IKey : Android.Runtime.IJavaObject
	{
	}
}

namespace Bumptech.Glide.Load.Engine
{
	public abstract partial class DiskCacheStrategy : Java.Lang.Object
	{
		sealed class Named : DiskCacheStrategy { }
		public static DiskCacheStrategy None { get; } = new Named ();
	}
}

namespace Bumptech.Glide.Load.Resource.Drawable
{
	public sealed partial class DrawableTransitionOptions : Bumptech.Glide.TransitionOptions
	{
		public Bumptech.Glide.Request.Transition.DrawableCrossFadeFactory CrossFade { get; private set; }
		public static DrawableTransitionOptions WithCrossFade (Bumptech.Glide.Request.Transition.DrawableCrossFadeFactory drawableCrossFadeFactory) =>
			new DrawableTransitionOptions { CrossFade = drawableCrossFadeFactory };
	}
}

namespace Bumptech.Glide.Signature
{
	public sealed partial class ObjectKey : Java.Lang.Object, Bumptech.Glide.Load.IKey
	{
		public ObjectKey (Java.Lang.Object @object) { Object = @object; }
		public Java.Lang.Object Object { get; }
	}
}

namespace Bumptech.Glide.Request
{
	public partial interface IFutureTarget : Target.ITarget
	{
		Java.Lang.Object Get ();
	}
}

namespace Bumptech.Glide.Request.Target
{
	public partial interface ITarget : Android.Runtime.IJavaObject
	{
	}

	public abstract partial class ImageViewTarget : Java.Lang.Object, ITarget
	{
		protected ImageViewTarget (ImageView view) { View = view; }
		public Android.Views.View View { get; }
		protected abstract void SetResource (Java.Lang.Object resource);
		public virtual void OnLoadCleared (Drawable placeholder) { }
		public virtual void OnLoadFailed (Drawable errorDrawable) { }
		public virtual void OnResourceReady (Java.Lang.Object resource, Transition.ITransition transition) => SetResource (resource);
	}
}

namespace Bumptech.Glide.Request.Transition
{
	public partial interface ITransition : Android.Runtime.IJavaObject
	{
	}

	public partial class DrawableCrossFadeFactory : Java.Lang.Object
	{
		DrawableCrossFadeFactory (int duration, bool isCrossFadeEnabled) { Duration = duration; IsCrossFadeEnabled = isCrossFadeEnabled; }
		public int Duration { get; }
		public bool IsCrossFadeEnabled { get; }

		public partial class Builder : Java.Lang.Object
		{
			readonly int durationMillis;
			bool isCrossFadeEnabled;
			public Builder (int durationMillis) { this.durationMillis = durationMillis; }
			public virtual Builder SetCrossFadeEnabled (bool isCrossFadeEnabled) { this.isCrossFadeEnabled = isCrossFadeEnabled; return this; }
			public virtual DrawableCrossFadeFactory Build () => new DrawableCrossFadeFactory (durationMillis, isCrossFadeEnabled);
		}
	}
}
