using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace ALVITIA.Pools.Utilities
{
    /// <summary>
    /// Times named steps. The first KeepTrack of a step starts it and the next one ends it (the
    /// bracket view models call it at the start and the end of each round they build);
    /// GetTimingInfo reports every step.
    /// </summary>
    public class TimingUtility
    {
        private readonly Dictionary<string, List<KeyValuePair<string, ExecTime>>> _groups = new Dictionary<string, List<KeyValuePair<string, ExecTime>>>();

        public void KeepTrack(string group, string name)
        {
            if (!_groups.TryGetValue(group, out var steps))
            {
                steps = new List<KeyValuePair<string, ExecTime>>();
                _groups[group] = steps;
            }

            var open = steps.LastOrDefault(step => step.Key == name && step.Value.EndTime == default(DateTime));
            if (open.Value != null)
            {
                open.Value.EndTime = DateTime.Now;
            }
            else
            {
                steps.Add(new KeyValuePair<string, ExecTime>(name, new ExecTime { StartTime = DateTime.Now }));
            }
        }

        public string GetTimingInfo()
        {
            var info = new StringBuilder();
            foreach (var group in _groups)
            {
                foreach (var step in group.Value)
                {
                    var end = step.Value.EndTime == default(DateTime) ? "running" : (step.Value.EndTime - step.Value.StartTime).TotalMilliseconds + " ms";
                    info.AppendLine($"{group.Key} {step.Key}: {end}");
                }
            }

            Debug.WriteLine(info.ToString());
            return info.ToString();
        }
    }
}
