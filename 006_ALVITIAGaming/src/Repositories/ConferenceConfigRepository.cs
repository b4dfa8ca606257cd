using ALVITIA.Gaming.Api.ConferenceConfig;
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Gaming.Api.PromotionalOfferApi;
using ALVITIA.Native.Api.Promotions.Contracts;
using ALVITIA.Native.Misc;

namespace ALVITIA.Gaming.Repositories
{
    public class ConferenceConfigRepository 
    {
        private IConferenceConfigApiClient _conferenceConfigApiClient;
        private Dictionary<string, ConferenceColor> _colorMap;
        private Dictionary<string, string> _newFeatureMessageDictionary;
        private const string FALLBACK_COLOR = "#B38408FF";

        public ConferenceConfigRepository(IConferenceConfigApiClient conferenceConfigApiClient)
        {
            _conferenceConfigApiClient = conferenceConfigApiClient;
        }

        /// <summary>
        /// If the response is null, the previous maps stay in place. Until a load completes, every
        /// colour lookup returns the fallback.
        /// </summary>
        public async void GetAndStoreConferenceConfig()
        {
            var conferenceConfig = await _conferenceConfigApiClient.GetConferenceConfig();
            if (conferenceConfig != null)
            {
                _colorMap = conferenceConfig.ColorMap;
                _newFeatureMessageDictionary = conferenceConfig.NewFeatureMessage;
            }
        }

        public string GetColorForConference(string conferenceName)
        {
            if (_colorMap != null && _colorMap.Keys.Contains(conferenceName))
            {
                var color = _colorMap[conferenceName];
                return AddAlphaToColor(color);
            }

            // Unknown conference names, and lookups made before a load, get the fallback.
            return AddAlphaToColor(null);
        }

        /// <summary>
        /// Builds #AARRGGBB by putting the opacity as a hex byte right after the '#'. Example:
        /// "#FF0000" with opacity 0.5 gives 80, so the result is "#80FF0000".
        /// </summary>
        private string AddAlphaToColor(ConferenceColor conferenceColor)
        {
            if (conferenceColor != null && conferenceColor.Color != null)
            {
                var hex = conferenceColor.Color;
                var alpha = ((int)Math.Round(conferenceColor.Opacity * 255)).ToString("X2");

                // Only a seven-character "#RRGGBB" with an opacity from 0 to 1 (a two-digit hex
                // byte) passes; anything else returns the fallback.
                if (hex.Length == 7 && alpha.Length == 2)
                {
                    return hex.Insert(1, alpha);
                }
            }

            return FALLBACK_COLOR;
        }
    }
}
