/*
 * A single asynchronous call that takes no arguments and returns the conference configuration.
 */
using System.Threading.Tasks;
using Newtonsoft.Json;
namespace ALVITIA.Gaming.Api.ConferenceConfig
{
    #region Interface::IConferenceConfigApiClient

    public interface IConferenceConfigApiClient
    {
        #region Methods::Public

        Task<ConferenceConfig>
        GetConferenceConfig
        (
        );
        #endregion Methods
    }
    #endregion Interface
}
