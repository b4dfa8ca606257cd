/*
 * Contract for fetching a site's experiment mappings and posting experiment touches.
 */
using System.Threading.Tasks;

namespace ALVITIA.Inf.Native.Experiment.Api
{
    public interface IExperimentApiClient
    {
        Task<ExperimentMappingResponse> GetMapping(string SiteExperience);
        Task<Touch> Touch(string experimentName, string SiteExperience);
    }
}
