/*
 * Shows an alert with a title, a message and a list of buttons, and completes with a string
 * result.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALVITIA.Inf.Native.Interfaces
{
    public interface IAlertService
    {
        Task<string> PresentAlert(string title, string message, List<string> buttonTitles);
    }
}
