/*
 * Looks up sport data for each display group (colors, logo URL, name, whether it has offers, deep
 * link and full model) and lists all sports, with or without leagues. Only GetDeepLink and Init
 * are synchronous.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.Models;
using Xamarin.Forms;

namespace ALVITIA.Gaming
{
    public interface ISportsModule
    {
        Task<Color> GetPrimaryColor(string displayGroupId);

        Task<Color> GetSecondaryColor(string displayGroupId);

        Task<string> GetLogoUrl(string displayGroupId);

        Task<string> GetName(string displayGroupId);

        Task<bool> HasOffers(string displayGroupId);

        string GetDeepLink(string displayGroupId);

        Task<SportModel> GetModel(string displayGroupId);

        Task<List<SportModel>> GetAllSports();

        Task<List<SportModel>> GetAllSportsWithLeagues();
        
        void Init();
    }
}
