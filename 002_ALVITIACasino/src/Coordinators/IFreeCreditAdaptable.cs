/*
 * Declares one asynchronous operation for showing the free credit hub.
 */
namespace ALVITIA.Casino.Coordinators
{
    using System.Threading.Tasks;

    public interface IFreeCreditAdaptable
    {
        Task ShowFreeCreditHubAsync();
    }
}
