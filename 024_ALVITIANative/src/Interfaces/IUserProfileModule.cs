/*
 * Contract holding the current UserProfileModel and a notification count, each with an async
 * refresh that returns the value and an event whose argument has the same type.
 */
using ALVITIA.Native.Models;
using System;
using System.Threading.Tasks;

namespace ALVITIA.Native.Interfaces
{
    public interface IUserProfileModule
    {
        UserProfileModel UserProfile { get; }
        Task<UserProfileModel> UpdateAndGetUserInfoAsync();
        event EventHandler<UserProfileModel> UserInfoRefreshed;
        Task<int> UpdateAndGetNotificationCount();
        event EventHandler<int> NotificationCountRefreshed;
    }
}
