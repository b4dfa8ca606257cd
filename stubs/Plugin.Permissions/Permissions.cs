// Stand-in for Plugin.Permissions (namespaces Plugin.Permissions and
// Plugin.Permissions.Abstractions): runtime permission checks. No device asks a user here, so
// each permission answers from PermissionsImplementation.Statuses, which a test or the host sets;
// a permission that is not set there is denied.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions.Abstractions
{
    public enum Permission
    {
        Unknown,
        LocationWhenInUse,
        Storage
    }

    public enum PermissionStatus
    {
        Denied,
        Disabled,
        Granted,
        Restricted,
        Unknown
    }

    public interface IPermissions
    {
        Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission);

        Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions);
    }
}

namespace Plugin.Permissions
{
    public static class CrossPermissions
    {
        static readonly Lazy<IPermissions> _current = new Lazy<IPermissions>(() => new PermissionsImplementation());

        public static IPermissions Current => _current.Value;
    }

    public class PermissionsImplementation : IPermissions
    {
        /// <summary>
        /// What each permission answers. The environment variable PLUGIN_PERMISSIONS_GRANTED
        /// (names separated by commas, such as "LocationWhenInUse") grants permissions at start.
        /// </summary>
        public static ConcurrentDictionary<Permission, PermissionStatus> Statuses { get; } = FromEnvironment();

        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission)
        {
            return Task.FromResult(StatusOf(permission));
        }

        /// <summary>No prompt can be shown, so a request answers with the status as it stands.</summary>
        public Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions)
        {
            return Task.FromResult(permissions.Distinct().ToDictionary(p => p, StatusOf));
        }

        static PermissionStatus StatusOf(Permission permission)
        {
            return Statuses.TryGetValue(permission, out var status) ? status : PermissionStatus.Denied;
        }

        static ConcurrentDictionary<Permission, PermissionStatus> FromEnvironment()
        {
            var statuses = new ConcurrentDictionary<Permission, PermissionStatus>();
            var granted = Environment.GetEnvironmentVariable("PLUGIN_PERMISSIONS_GRANTED") ?? "";
            foreach (var name in granted.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
                if (Enum.TryParse(name, out Permission permission))
                    statuses[permission] = PermissionStatus.Granted;
            return statuses;
        }
    }
}
