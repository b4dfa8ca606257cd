/*
 * Where a first-time user experience starts from, plus an onboarding manager that takes features
 * through Add and runs them with Start.
 */
using Xamarin.Forms;

using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.Api.DisplayGroupInfo;
using ALVITIA.Gaming.Api.MissionsApi;

namespace ALVITIA.Gaming.Flows
{
    public enum FTUESource
    {
        NewUserFlow,
        MyAccountPage
    }

    public interface IOnboardingManager
    {
        void Add(OnboardingFeature feature);

        void Start();
    }
}
