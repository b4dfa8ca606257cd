/*
 * Fetches a player's news from the Scout client and turns each item into a cell view model. Each
 * cell's info line combines the item's relative age with the response's source. RefreshNews is the
 * entry point: it maps every item through GetNewsItem, which uses GetNewsTime to format the age.
 * The first cell of a non-empty result is then flagged IsFirst.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.Scout;
using PlayerNews = ALVITIA.Native.Api.Scout.Contracts.News.PlayerNews;

namespace ALVITIA.Native.ViewModels.PlayerPages.News
{
    public class BasePlayerNewsViewModel : BaseViewModel, IPlayerNewsViewModel
    {
        private IScoutApiClient Scout { get; }
        
        public BasePlayerNewsViewModel(IScoutApiClient scout)
        {
            // With no client passed in, the app's dependency locator supplies one.
            Scout = scout ?? NativeApp.Instance.DependencyLocator.Get<IScoutApiClient>();
        }
        
        public async Task<List<PlayerNewsCellViewModel>> RefreshNews(string playerId)
        {
            // A null or empty id returns null without calling the API.
            if (string.IsNullOrEmpty(playerId))
            {
                return null;
            }
            
            Api.Scout.Contracts.News.PlayerNewsResponse response = await Scout.GetPlayerNews(playerId);
            // A null response or missing news list leaves news null; every cell is built with
            // IsFirst false, and only the first is flipped below.
            List<PlayerNewsCellViewModel> news = response?.PlayerNews?.ConvertAll(news => GetNewsItem(news, response.Source));
            if (news.AnyAndNotNull())
            {
                news.First().IsFirst = true;
            }
            return news;
        }
        
        private static PlayerNewsCellViewModel GetNewsItem(
            PlayerNews news,
            string source)
        {
            string newsTime = GetNewsTime(news.NewsDate);
            // The source is appended after a bullet separator only when present; otherwise the
            // info line is the age alone.
            if (string.IsNullOrEmpty(source) == false)
            {
                newsTime += " • " + source;
            }
            return new PlayerNewsCellViewModel(
                false,
                playerName: null,
                summary: news.Summary,
                description: news.Description,
                newsInfo: newsTime);
        }
        
        private static string GetNewsTime(DateTime? time)
        {
            if (time.HasValue == false)
            {
                return "N/A";
            }
            // Age is measured against UtcNow, so NewsDate is compared as a UTC time; a future date
            // gives a negative span and falls into "Just Now".
            TimeSpan diff = DateTime.UtcNow - time.Value;
            // Arms are tested top to bottom on total minutes. For example, 90 minutes gives "1
            // Hour Ago", 300 minutes gives 5 hours and "5 Hours Ago", and 20 days (28800 minutes)
            // gives 20 / 7 = 2 and "2 Weeks Ago". At 31 days or more, the short date is shown.
            return diff.TotalMinutes switch
            {
                < 1 => "Just Now",
                < 2 => "1 Minute Ago",
                < 60 => $"{(int)diff.TotalMinutes} Minutes Ago",
                < 120 => "1 Hour Ago",
                < 24 * 60 => $"{(int)diff.TotalHours} Hours Ago",
                < 2 * 24 * 60 => "1 Day Ago",
                < 7 * 24 * 60 => $"{(int)diff.TotalDays} Days Ago",
                < 2 * 7 * 24 * 60 => "1 Week Ago",
                < 31 * 24 * 60 => $"{(int)(diff.TotalDays / 7)} Weeks Ago",
                _ => time.Value.ToShortDateString()
            };
        }
    }
    
    /// <summary>
    /// Display data for one news cell; only IsFirst is settable after construction, so it can be
    /// marked once the list is built.
    /// </summary>
    public class PlayerNewsCellViewModel
    {
        public bool IsFirst { get; set; }
        
        public string PlayerName { get; }
        public string Summary { get; }
        public string Description { get; }
        public string NewsInfo { get; }
        
        public PlayerNewsCellViewModel(
            bool isFirst,
            string playerName,
            string summary,
            string description,
            string newsInfo)
        {
            IsFirst = isFirst;
            
            PlayerName = playerName;
            Summary = summary;
            Description = description;
            NewsInfo = newsInfo;
        }
    }
}
