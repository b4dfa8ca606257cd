/*
 * Describes a sport for display: name, icon, display group id, colors and event groups, with the
 * constructor filling defaults for omitted values.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using ALVITIA.Gaming.Api;
using DisplayGroupInfo = ALVITIA.Gaming.Api.DisplayGroupInfo;

namespace ALVITIA.Gaming.Models
{
    public class SportModel
    {
        public Color PrimaryColor { get; set; }
        public Color SecondaryColor { get; set; }
        public string Name { get; set; }
        public string Icon { get; set; }
        /// <summary>
        /// The constructor always overwrites this "0" initializer, even when displayGroupId is
        /// null.
        /// </summary>
        public string DisplayGroupId { get; set; } = "0";
        
        public bool HasOffers { get; set; }
        
        public List<DisplayGroupInfo.EventGroupInfo> EventGroupInfos { get; set; }
        
        public SportModel(string name, string displayGroupId, string primaryColor = null, string secondaryColor = null, string icon = null, List<DisplayGroupInfo.EventGroupInfo> eventgroupinfos = null)
        {
            Name = name;
            Icon = icon;
            DisplayGroupId = displayGroupId;
            Color color = Color.White;
            // Colors fall back in a chain: no primary gives white, and no secondary copies the
            // resulting primary, so passing only "#FF0000" makes both colors red.
            PrimaryColor = primaryColor == null ? color : Color.FromHex(primaryColor);
            SecondaryColor = secondaryColor == null ? PrimaryColor : Color.FromHex(secondaryColor);
            EventGroupInfos = eventgroupinfos == null ? new List<DisplayGroupInfo.EventGroupInfo>() : eventgroupinfos;
        }
    }
}
