/*
 * Contract that computes a CalculatedBet asynchronously from two arrays of content card
 * selections, regular and sgp.
 */
using System.Threading.Tasks;
using ALVITIA.Native.Api.Widgets.Contracts;

namespace ALVITIA.Native.Models.MerchandizingWidget
{
    public interface ICalculateBetService
    {

        Task<CalculatedBet> CalculateBet(ContentCardSelection[] selections, ContentCardSelection[] sgpSelections);
    }
}
