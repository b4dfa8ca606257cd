/*
 * Loads a fixed set of sound effects from the asset database into a lookup keyed by name during
 * Startup, and plays them on request while audio is on. The constructor stores the newest instance
 * as the static Instance. Startup must run before PlaySoundFX, because playback reads the lookup
 * with its indexer.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Dorvitro.Games.SDK.Asset;

namespace Dorvitro.Games.SDK.Sound
{
    /// <summary>
    /// Class that handles playing sound effects loaded from the asset database.
    /// </summary>
    public class SoundManager
    {
        public const string path = "Sounds/";
        public const string extension = ".wav";
        
        /// <summary>
        /// Each name is used both as the asset id to load and as the lookup key for PlaySoundFX.
        /// </summary>
        public const string snd_blackjack               = "snd_blackjack";
        public const string snd_blackjackWin            = "snd_blackjackWin";
        public const string snd_buttonOpen              = "snd_buttonOpen";
        public const string snd_buttonPush              = "snd_buttonPush";
        public const string snd_buttonRelease           = "snd_buttonRelease";
        public const string snd_card_deal               = "snd_card_deal";
        public const string snd_card_dealShoe           = "snd_card_dealShoe";
        public const string snd_card_dealSkipAnim       = "snd_card_dealSkipAnim";
        public const string snd_card_flip               = "snd_card_flip";
        public const string snd_card_peek               = "snd_card_peek";
        public const string snd_card_split              = "snd_card_split";
        public const string snd_chip_single_02          = "snd_chip_single_02";
        public const string snd_chipsClear_Lose         = "snd_chipsClear_Lose";
        public const string snd_chipsStacking_01        = "snd_chipsStacking_01";
        public const string snd_chipTray                = "snd_chipTray";
        public const string snd_stand                   = "snd_stand";
        public const string snd_win                     = "snd_win";
        public const string snd_woosh                   = "snd_woosh";

        public static SoundManager Instance { get; private set; }
        private Dictionary<string, SoundEffect> m_SoundLookup = new Dictionary<string, SoundEffect>();
        /// <summary>
        /// False by default, so no sound plays until it is turned on.
        /// </summary>
        public bool AudioEnabled { get; set; }

        public SoundManager()
        {
            // Each new instance replaces the static one.
            Instance = this;
        }

        public void PlaySoundFX(string effect)
        {
            if (!AudioEnabled)
            {
                return;
            }

            // An unknown name throws KeyNotFoundException; with audio off the method returns
            // before this, so it never throws.
            SoundEffect soundEffect = m_SoundLookup[effect];
            soundEffect.Play();
        }

        public void Startup()
        {
            // Calling Startup twice throws, because Dictionary.Add rejects duplicate keys.
            AddSoundToList(snd_blackjack);
            AddSoundToList(snd_blackjackWin);
            AddSoundToList(snd_buttonOpen);
            AddSoundToList(snd_buttonPush);
            AddSoundToList(snd_buttonRelease);
            AddSoundToList(snd_card_deal);
            AddSoundToList(snd_card_dealShoe);
            AddSoundToList(snd_card_dealSkipAnim);
            AddSoundToList(snd_card_flip);
            AddSoundToList(snd_card_peek);
            AddSoundToList(snd_card_split);
            AddSoundToList(snd_chip_single_02);
            AddSoundToList(snd_chipsClear_Lose);
            AddSoundToList(snd_chipsStacking_01);
            AddSoundToList(snd_chipTray);
            AddSoundToList(snd_stand);
            AddSoundToList(snd_win);
            AddSoundToList(snd_woosh);
        }

        private void AddSoundToList(string sound)
        {
            // The asset is fetched by its bare name.
            SoundEffect returnEffect = AssetDatabase.GetAsset<SoundEffect>(sound);
            m_SoundLookup.Add(sound, returnEffect);
        }

        public void Shutdown()
        {

        }

        public void Update(float currentTime)
        {

        }
    }
}
