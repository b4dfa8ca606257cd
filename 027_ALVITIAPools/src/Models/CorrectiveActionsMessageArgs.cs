using ALVITIA.Native.Misc;

namespace ALVITIA.Pools.Models
{
    /// <summary>
    /// What the pools web view sends with its CORRECTIVE_ACTIONS callback: the kind of permission
    /// the player must be cleared for before the page may go on.
    /// </summary>
    public class CorrectiveActionsMessageArgs
    {
        public PermissionType Type { get; set; }
    }
}
