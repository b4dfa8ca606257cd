using Android.Runtime;

namespace Com.Mirilor.Xit.Gaming.Casino.Init
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/interface[@name='GameLaunchProvider']"
    [Register("com/mirilor/xit/gaming/casino/init/GameLaunchProvider", "", "Com.Mirilor.Xit.Gaming.Casino.Init.IGameLaunchProviderInvoker")]
    public partial interface IGameLaunchProvider : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/interface[@name='GameLaunchProvider']/method[@name='launchCashGame' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map']]"
        [Register("launchCashGame", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetLaunchCashGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IGameLaunchProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
        void LaunchCashGame(global::System.String? guid, global::System.String? launchContext, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>? analyticProperties);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/interface[@name='GameLaunchProvider']/method[@name='launchCashGameOptIn' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map']]"
        [Register("launchCashGameOptIn", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetLaunchCashGameOptIn_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IGameLaunchProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
        void LaunchCashGameOptIn(global::System.String? guid, global::System.String? launchContext, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>? analyticProperties);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/interface[@name='GameLaunchProvider']/method[@name='launchCasinoCreditsGame' and count(parameter)=3 and parameter[1][@type='com.mirilor.xit.gaming.casino.model.Game'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map']]"
        [Register("launchCasinoCreditsGame", "(Lcom/mirilor/xit/gaming/casino/model/Game;Ljava/lang/String;Ljava/util/Map;)V", "GetLaunchCasinoCreditsGame_Lcom_mirilor_xit_gaming_casino_model_Game_Ljava_lang_String_Ljava_util_Map_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IGameLaunchProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
        void LaunchCasinoCreditsGame(global::Com.Mirilor.Xit.Gaming.Casino.Model.Game? game, global::System.String? launchContext, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>? analyticProperties);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/interface[@name='GameLaunchProvider']/method[@name='launchCasinoCreditsGame' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map']]"
        [Register("launchCasinoCreditsGame", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetLaunchCasinoCreditsGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IGameLaunchProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
        void LaunchCasinoCreditsGame(global::System.String? guid, global::System.String? launchContext, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>? analyticProperties);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.mirilor.xit.gaming.casino.init']/interface[@name='GameLaunchProvider']/method[@name='launchDemoGame' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map']]"
        [Register("launchDemoGame", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "GetLaunchDemoGame_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler:Com.Mirilor.Xit.Gaming.Casino.Init.IGameLaunchProviderInvoker, MiriLor.Xit.Bindings.Android.Gaming.Casino")]
        void LaunchDemoGame(global::System.String? guid, global::System.String? launchContext, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>? analyticProperties);

    }
}
