using System.Threading.Tasks;

namespace ALVITIA.Gaming.Flows
{
    /// <summary>
    /// One step that the onboarding manager shows to a new user, such as the first-run guide.
    /// </summary>
    public abstract class OnboardingFeature
    {
        /// <summary>
        /// Shows the step; the returned task ends when the step is done.
        /// </summary>
        public abstract Task RunAsync();
    }
}
