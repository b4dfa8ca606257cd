using System.Collections.Generic;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native.Experiment;

namespace ALVITIA.Native.Utilities.Features
{
    /// <summary>
    /// Answers whether the user sits in a group of an experiment, from the test-to-group
    /// assignments that the app's IExperimentModule decoded. Names are compared as the enum
    /// member names; without a registered module the user is in no experiment.
    /// </summary>
    public static class ExperimentEvaluator
    {
        public enum ExperimentName
        {
            Default,
            JourneyExpInternal
        }

        public enum ExperimentGroup
        {
            Default,
            JourneyExpInternalAV1,
            JourneyExpInternalBV1,
            JourneyExpInternalCV1
        }

        private static IExperimentModule Module
        {
            get
            {
                try
                {
                    return NativeApp.Instance?.DependencyLocator?.Get<IExperimentModule>();
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// A copy of the user's experiment name to group name assignments (empty when none).
        /// </summary>
        public static Dictionary<string, string> ObtainUserExperimentToGroupMappings()
        {
            var mapping = Module?.UserExperimentToGroupMapping;
            return mapping == null ? new Dictionary<string, string>() : new Dictionary<string, string>(mapping);
        }

        /// <summary>
        /// True when the user is assigned to the group in the experiment. With touch set, the
        /// module is told the experiment was looked at for the active site experience.
        /// </summary>
        public static bool CheckExperiment(ExperimentName experimentName, ExperimentGroup experimentGroup, bool touch)
        {
            var module = Module;
            if (module == null)
            {
                return false;
            }

            var name = experimentName.ToString();
            if (touch)
            {
                module.Touch(name, ProductConfigurationModule.ActiveSiteExperience);
            }

            return module.UserExperimentToGroupMapping != null
                && module.UserExperimentToGroupMapping.TryGetValue(name, out var group)
                && group == experimentGroup.ToString();
        }
    }
}
