/*
 * SSE client with one extra call that connects it to the betslip.
 */
namespace ALVITIA.Betting.Api.Enterprise.Selections
{
    public interface IEnterpriseSelectionPushApiClient: IBaseEnterpriseSSEClient
    {
        void ConnectToBetslip();
    }
}
