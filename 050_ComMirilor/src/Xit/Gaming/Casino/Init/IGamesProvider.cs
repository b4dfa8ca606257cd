/*
 * Declares a Java-bound interface for feeding and steering a games list. It caches Game and
 * MiriLorJackpot lists, sets a menu id and two boxed Boolean filters, launches or shows info for a
 * single Game, and returns a Kotlin Flow from UpdateRecentlyPlayedGames.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Casino.Model;
using Java.Interop;
using Xamarin.KotlinX.Coroutines.Flow;

namespace Com.Mirilor.Xit.Gaming.Casino.Init {
	[Register ("com/mirilor/xit/gaming/casino/init/GamesProvider", "", "Com.Mirilor.Xit.Gaming.Casino.Init.IGamesProviderInvoker")]
	public interface IGamesProvider : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The managed list is marshaled to a java.util.List, per the JNI signature. Both the list
		/// and its elements are declared nullable.
		/// </summary>
		[Register ("addGamesToCache", "(Ljava/util/List;)V", "GetAddGamesToCache_Ljava_util_List_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IGamesProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void AddGamesToCache (IList<Game?>? games);

		[Register ("addJackpotsToCache", "(Ljava/util/List;)V", "GetAddJackpotsToCache_Ljava_util_List_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IGamesProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void AddJackpotsToCache (IList<MiriLorJackpot?>? jackpots);

		/// <summary>
		/// Properties travel alongside the Game as a java.util.Map of string pairs.
		/// </summary>
		[Register ("launchGamesCarouselGame", "(Lcom/mirilor/xit/gaming/casino/model/Game;Ljava/util/Map;)V", "GetLaunchGamesCarouselGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_util_Map_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IGamesProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void LaunchGamesCarouselGame (Game? game, IDictionary<string, string>? properties);

		/// <summary>
		/// Takes a boxed Java.Lang.Boolean rather than bool, so null is a valid third value besides
		/// true and false. The same holds for SetOnlyGamesWithProviderGame.
		/// </summary>
		[Register ("setDynamicGamesEnabled", "(Ljava/lang/Boolean;)V", "GetSetDynamicGamesEnabled_Ljava_lang_Boolean_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IGamesProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void SetDynamicGamesEnabled (Java.Lang.Boolean? p0);

		[Register ("setMenuID", "(Ljava/lang/String;)V", "GetSetMenuID_Ljava_lang_String_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IGamesProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void SetMenuID (string? menuID);

		[Register ("setOnlyGamesWithProviderGame", "(Ljava/lang/Boolean;)V", "GetSetOnlyGamesWithProviderGame_Ljava_lang_Boolean_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IGamesProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void SetOnlyGamesWithProviderGame (Java.Lang.Boolean? p0);

		[Register ("showGameInfoModal", "(Lcom/mirilor/xit/gaming/casino/model/Game;)V", "GetShowGameInfoModal_Lcom_mirilor_xit_gaming_casino_model_Game_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IGamesProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		void ShowGameInfoModal (Game? game);

		/// <summary>
		/// A method, not a property, that takes no arguments and returns an untyped kotlinx Flow,
		/// with the signature ()Lkotlinx/coroutines/flow/Flow;.
		/// </summary>
		[Register ("updateRecentlyPlayedGames", "()Lkotlinx/coroutines/flow/Flow;", "GetUpdateRecentlyPlayedGamesHandler:Com.Mirilor.Xit.Gaming.Casino.Init.IGamesProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
		IFlow UpdateRecentlyPlayedGames ();

	}
}
