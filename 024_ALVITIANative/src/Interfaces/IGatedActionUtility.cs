/*
 * Performs a gated action for a named flow type, given as either an Action or a Func<Task>.
 */
using System;
using System.Threading.Tasks;

namespace ALVITIA.Native.Interfaces
{
    public interface IGatedActionUtility
    {
        Task PerformGatedAction(Action action, string flowType);
        Task PerformGatedActionAsync(Func<Task> action, string flowType);
    }
}
