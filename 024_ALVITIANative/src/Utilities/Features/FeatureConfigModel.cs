/*
 * Holds a list of feature flags. Each flag turns a numeric state into a FeatureState, with a
 * custom-value override, and flags compare equal by Feature name.
 */
using System.Collections.Generic;
using ALVITIA.Inf.Native;

namespace ALVITIA.Native.Utilities.Features
{
	public class FeatureConfigModel
	{
		public List<FeatureFlag> FeatureFlags { get; set; }
	}

	public class FeatureFlag 
	{
		public string Feature { get; set; }
		public int State { get; set; }
		public bool HasCustomValue { get; set; }

		public FeatureState GetState()
		{
			// HasCustomValue wins. Otherwise 0, 1 and 2 map to Disabled, Enabled and Experiment,
			// and any other value, such as 5, maps to Disabled.
			return HasCustomValue ? FeatureState.Custom : State switch
			{
				0 => FeatureState.Disabled,
				1 => FeatureState.Enabled,
				2 => FeatureState.Experiment,
				_ => FeatureState.Disabled,
			};
		}

		/// <summary>
		/// Hashing and equality use only Feature, so two flags with the same name count as
		/// duplicates in sets.
		/// </summary>
		public override int GetHashCode() => Feature.GetHashCode();
		public override bool Equals(object obj) => (obj as FeatureFlag)?.Feature == Feature;
	}
}
