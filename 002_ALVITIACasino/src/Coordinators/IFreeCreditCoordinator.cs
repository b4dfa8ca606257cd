/*
 * Same single hub-showing task as IFreeCreditAdaptable, without inheriting from it.
 */
namespace ALVITIA.Casino.Coordinators
{
    using System.Threading.Tasks;

    public interface IFreeCreditCoordinator
    {
        Task ShowFreeCreditHubAsync();
    }
}
