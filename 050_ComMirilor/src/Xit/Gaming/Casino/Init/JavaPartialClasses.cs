/*
 * Declares managed binding interfaces for two Java interfaces, so .NET code can call their Java
 * implementations through the Android runtime. Each Register attribute ties a member to its Java
 * name and JNI signature, and names the invoker type whose handler connects Java and managed
 * calls.
 */
namespace Com.Mirilor.Xit.Gaming.Casino.Init;

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Mirilor.Xit.Gaming.Casino.Model;

/// <summary>
/// The empty signature and the named invoker type let the runtime wrap a Java object that
/// implements this interface in that invoker.
/// </summary>
[Register("com/mirilor/xit/gaming/casino/init/GamesCarouselProvider", "", "Com.Mirilor.Xit.Gaming.Casino.Init.IGamesCarouselProviderInvoker")]
public interface IGamesCarouselProvider : IJavaObject, IDisposable, IJavaPeerable
{
    /// <summary>
    /// The signature means one java.util.List argument and a void return, so the managed list
    /// crosses as a Java List.
    /// </summary>
    [Register("addGamesToCache", "(Ljava/util/List;)V", "GetAddGamesToCache_Ljava_util_List_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IGamesCarouselProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
    void AddGamesToCache(IList<Game> games);

    [Register("addJackpotsToCache", "(Ljava/util/List;)V", "GetAddJackpotsToCache_Ljava_util_List_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IGamesCarouselProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
    void AddJackpotsToCache(IList<MiriLorJackpot> jackpots);

    /// <summary>
    /// The java.util.Map in the signature carries the string pairs of properties next to the Game.
    /// </summary>
    [Register("launchGamesCarouselGame", "(Lcom/mirilor/xit/gaming/casino/model/Game;Ljava/util/Map;)V", "GetLaunchGamesCarouselGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_util_Map_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IGamesCarouselProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
    void LaunchGamesCarouselGame(Game game, IDictionary<string, string> properties);

    [Register("showGameInfoModal", "(Lcom/mirilor/xit/gaming/casino/model/Game;)V", "GetShowGameInfoModal_Lcom_mirilor_xit_gaming_casino_model_Game_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IGamesCarouselProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
    void ShowGameInfoModal(Game game);
}

[Register("com/mirilor/xit/gaming/casino/init/SiteExperienceProvider", "", "Com.Mirilor.Xit.Gaming.Casino.Init.ISiteExperienceProviderInvoker")]
public interface ISiteExperienceProvider : IJavaObject, IDisposable, IJavaPeerable
{
    string SiteExperience
    {
        // The signature is a no-argument getter returning a Java String, exposed here as a
        // read-only property.
        [Register("getSiteExperience", "()Ljava/lang/String;", "GetGetSiteExperienceHandler:Com.Mirilor.Xit.Gaming.Casino.Init.ISiteExperienceProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
        get;
    }
}
