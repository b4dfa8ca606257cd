/*
 * Declares the managed view of a Java storage interface, one of the providers passed to
 * XitInitialize, covering recent searches and progressive parlay pay table, badge and tutorial
 * state. Most members take a Kotlin Continuation and return Java.Lang.Object?, which is the shape
 * of a Kotlin suspend function. An implementation either returns its result at once or returns the
 * coroutine-suspended marker and later resumes the continuation with the result. Implementations
 * must be Java peer objects, since the interface extends IJavaObject and IJavaPeerable.
 */
namespace Com.Mirilor.Xit.Gaming.Sportsbook.Init
{
	/// <summary>
	/// When a Java object implementing this Java interface reaches managed code, the runtime wraps
	/// it with the invoker type named in the third argument.
	/// </summary>
	[global::Android.Runtime.Register ("com/mirilor/xit/gaming/sportsbook/init/AppStorageProvider", "", "Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProviderInvoker")]
	public interface IAppStorageProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.Register ("getProgressiveParlayPayTable", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetGetProgressiveParlayPayTable_Lkotlin_coroutines_Continuation_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		Java.Lang.Object? GetProgressiveParlayPayTable (Kotlin.Coroutines.IContinuation p0);

		/// <summary>
		/// The only member without a Continuation, so it must return the list directly rather than
		/// suspend. onRecentSearchesUpdated is a one-argument Kotlin function object.
		/// </summary>
		[global::Android.Runtime.Register ("getRecentSearches", "(Lkotlin/jvm/functions/Function1;)Ljava/util/List;", "GetGetRecentSearches_Lkotlin_jvm_functions_Function1_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		System.Collections.Generic.IList<string> GetRecentSearches (Kotlin.Jvm.Functions.IFunction1 onRecentSearchesUpdated);

		[global::Android.Runtime.Register ("hideProgressiveParlayNewBadge", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetHideProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		Java.Lang.Object? HideProgressiveParlayNewBadge (Kotlin.Coroutines.IContinuation p0);

		[global::Android.Runtime.Register ("progressiveParlayTutorialWasDisplayed", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetProgressiveParlayTutorialWasDisplayed_Lkotlin_coroutines_Continuation_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		Java.Lang.Object? ProgressiveParlayTutorialWasDisplayed (Kotlin.Coroutines.IContinuation p0);

		/// <summary>
		/// payTable arrives as a Java string; p1 is the continuation to resume if the save
		/// suspends.
		/// </summary>
		[global::Android.Runtime.Register ("saveProgressiveParlayPayTable", "(Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetSaveProgressiveParlayPayTable_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		Java.Lang.Object? SaveProgressiveParlayPayTable (string payTable, Kotlin.Coroutines.IContinuation p1);

		/// <summary>
		/// The Java signature takes a java.util.Set, while the managed parameter is an
		/// ICollection&lt;string&gt;.
		/// </summary>
		[global::Android.Runtime.Register ("saveRecentSearches", "(Ljava/util/Set;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetSaveRecentSearches_Ljava_util_Set_Lkotlin_coroutines_Continuation_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		Java.Lang.Object? SaveRecentSearches (System.Collections.Generic.ICollection<string> recentSearches, Kotlin.Coroutines.IContinuation p1);

		[global::Android.Runtime.Register ("shouldShowProgressiveParlayNewBadge", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetShouldShowProgressiveParlayNewBadge_Lkotlin_coroutines_Continuation_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		Java.Lang.Object? ShouldShowProgressiveParlayNewBadge (Kotlin.Coroutines.IContinuation p0);

		[global::Android.Runtime.Register ("wasProgressiveParlayTutorialDisplayed", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "GetWasProgressiveParlayTutorialDisplayed_Lkotlin_coroutines_Continuation_Handler:Com.Mirilor.Xit.Gaming.Sportsbook.Init.IAppStorageProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Sportsbook")]
		Java.Lang.Object? WasProgressiveParlayTutorialDisplayed (Kotlin.Coroutines.IContinuation p0);
	}
}
