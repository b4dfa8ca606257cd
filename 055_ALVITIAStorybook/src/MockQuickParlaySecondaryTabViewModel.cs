/*
 * Second-level tab that turns its offers into page components.
 */
using System;
using System.Collections.Generic;

namespace ALVITIA.Storybook
{
    public class MockQuickParlaySecondaryTabViewModel : MockQuickParlayTabViewModel
    {
        private MockQuickParlayComponent[] _components;

        public MockQuickParlayOfferViewModel[] Offers { get; set; }

        /// <summary>
        /// Cached after the first build: three offers give one today-dated component holding all
        /// three, and zero offers give an empty array. Null Offers returns null and is retried on
        /// the next call. Changes to Offers after caching are not seen.
        /// </summary>
        public MockQuickParlayComponent[] GetMockComponents()
        {
            if (_components == null && Offers != null)
            {
                if (Offers.Length > 0)
                {
                    _components = new MockQuickParlayComponent[] { new(DateTime.Today) };

                    _components[0].AddRange(Offers);
                }
                else
                    _components = Array.Empty<MockQuickParlayComponent>();
            }

            return _components;
        }
    }
}
