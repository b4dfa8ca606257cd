using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native.Experiment;

namespace ALVITIA.Native.Utilities.Features
{
    /// <summary>
    /// Answers whether the user is in a given group of an experiment, from the experiment module's
    /// assignments (IExperimentModule, as the app registered it). Names are compared without case,
    /// dashes or underscores, so "journey-exp-internal" is JourneyExpInternal. Without a module or
    /// an assignment the user is in no group (only Default matches then).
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

        /// <summary>The experiment module to read; the app's registered one when not set.</summary>
        public static IExperimentModule Module { get; set; }

        private static IExperimentModule CurrentModule
        {
            get
            {
                if (Module != null)
                {
                    return Module;
                }

                try
                {
                    return NativeApp.Instance?.DependencyLocator?.Get<IExperimentModule>();
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>Every experiment the user is in, with the group they are in.</summary>
        public static Dictionary<string, string> ObtainUserExperimentToGroupMappings() =>
            new Dictionary<string, string>(CurrentModule?.UserExperimentToGroupMapping ?? new Dictionary<string, string>());

        /// <summary>
        /// True when the user is in the group of the experiment (Default: when the user has no
        /// assignment in it); with touch, the experiment is told the user reached it.
        /// </summary>
        public static bool CheckExperiment(ExperimentName experimentName, ExperimentGroup experimentGroup, bool touch = false)
        {
            var module = CurrentModule;
            var assignments = module?.UserExperimentToGroupMapping ?? new Dictionary<string, string>();
            var assignment = assignments.FirstOrDefault(pair => Same(pair.Key, experimentName.ToString()));
            if (assignment.Key == null)
            {
                return experimentGroup == ExperimentGroup.Default;
            }

            if (touch && experimentName != ExperimentName.Default)
            {
                module?.Touch(assignment.Key, ProductConfigurationModule.ActiveSiteExperience);
            }

            return Same(assignment.Value, experimentGroup.ToString());
        }

        private static bool Same(string a, string b) => Normalize(a) == Normalize(b);

        private static string Normalize(string name) => (name ?? "").Replace("-", "").Replace("_", "").ToLowerInvariant();
    }
}
