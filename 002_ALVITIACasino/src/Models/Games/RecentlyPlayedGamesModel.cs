/*
 * Fills the recently played carousel. It shows an empty list when the section is disabled, and the
 * locally cached games when the user is logged out, the service returns null or the call throws. A
 * successful fetch is published and its Guids are cached for those fallbacks. A flag makes calls
 * that arrive while a fetch is still awaiting return at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Casino.Resources;
using ALVITIA.Casino.Services;

namespace ALVITIA.Casino.Models.Games
{
    public class RecentlyPlayedGamesModel : GamesCarouselModel<IRecentlyPlayedGamesService>
    {
        /// <summary>
        /// Start of the ErrorInfo text tracked when a fetch throws.
        /// </summary>
        private const string ErrorText = "Recently Played games";
        
        /// <summary>
        /// Set only while a fetch is in progress, past the section check; a second call during the
        /// await returns without doing anything.
        /// </summary>
        private bool _isRefreshing;
        
        public RecentlyPlayedGamesModel(IRecentlyPlayedGamesService service) : base(service)
        {
            
        }

        public override string Title => Strings.RecentlyPlayedSectionTitle;

         public override async Task Fetch()                   
         {         
             if (_isRefreshing)  
             {                
                 return;                
             }                
             // A disabled section clears the carousel without touching the service or the cache.
             if (!Service.IsCasinoRecentlyPlayedGamesSectionEnabled)                  
             {                
                 Games.Value = new List<Game>();                 
                 return;                
             }    

             _isRefreshing = true;                   
             try                                     
             {                
                 // Logged-out users see the cached games and no request is made; the finally block
                 // still clears the flag.
                 if (!Service.IsUserLoggedIn)                        
                 {                    
                     Games.Value = Service.GetCachedGames();                     
                     return;                    
                 }                    
                 var recentlyGamesResult = await Service.Fetch();                         
                 // A null result is tracked with the current stack trace and the cached games are
                 // shown instead.
                 if (recentlyGamesResult is null)                            
                 {                    
                     Service.TrackEvent(                        
                         new Dictionary<string, object>                        
                         {                            
                             { "ErrorInfo", "Recently Played games is null" },                            
                             { "MethodName", nameof(Fetch) },                            
                             { "StackTrace", Environment.StackTrace }           
                         });                      
                     Games.Value = Service.GetCachedGames();                     
                     return;                    
                 }                        
                 Games.Value = recentlyGamesResult;  
                 // Only the Guids are cached; GetCachedGames later turns them back into the games
                 // shown in the fallbacks above.
                 Service.CacheGameGuids(recentlyGamesResult.Select(x => x.Guid).ToList());                   
             }                                       
             catch (Exception ex)                    
             {                
                 Service.TrackEvent(                    
                     new Dictionary<string, object>                   
                     {                        
                         { "ErrorInfo", ErrorText + " preparation error: " + ex.Message },                       
                         { "MethodName", nameof(Fetch) },                        
                         { "StackTrace", ex.StackTrace }        
                     });              
                 // Any exception, including one thrown by Service.Fetch, falls back to the cached
                 // games after being tracked.
                 Games.Value = Service.GetCachedGames();             
             }                                       
             finally                                 
             {                
                 // Runs on every path inside the try, so an early return or a failure never leaves
                 // later fetches blocked.
                 _isRefreshing = false;               
             }                
         }
    }
}
