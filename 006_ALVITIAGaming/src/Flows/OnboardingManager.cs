using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALVITIA.Gaming.Flows
{
    /// <summary>
    /// Shows the onboarding features one after another, in the order they were added. Start runs
    /// the queue once; features added while it runs are shown after the others.
    /// </summary>
    public class OnboardingManager : IOnboardingManager
    {
        private readonly Queue<OnboardingFeature> _features = new Queue<OnboardingFeature>();
        private bool _running;

        public void Add(OnboardingFeature feature)
        {
            lock (_features)
            {
                _features.Enqueue(feature);
            }
        }

        public async void Start()
        {
            lock (_features)
            {
                if (_running)
                {
                    return;
                }
                _running = true;
            }

            try
            {
                while (true)
                {
                    OnboardingFeature feature;
                    lock (_features)
                    {
                        if (_features.Count == 0)
                        {
                            _running = false;
                            return;
                        }
                        feature = _features.Dequeue();
                    }

                    try
                    {
                        await feature.RunAsync();
                    }
                    catch (Exception e)
                    {
                        System.Diagnostics.Debug.WriteLine(e);
                    }
                }
            }
            finally
            {
                lock (_features)
                {
                    _running = false;
                }
            }
        }
    }
}
