/*
 * Reports the name and version of the two bundled SDK assemblies, building the list on the first
 * read of Packages and reusing it after that.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ALVITIA.Gaming.Droid.Xit;
using ALVITIA.Gaming.Xit;

namespace ALVITIA.Gaming.Droid.Xit
{
    public class XitAndroidSettings : IXitSettings
    {
        private List<XitPackage> _packages;
        public List<XitPackage> Packages
        {
            get
            {
                if (_packages == null)
                {
                    _packages = GetXitPackages();
                }

                return _packages;
            }
        }

        private List<XitPackage> GetXitPackages()
        {
            return new List<XitPackage>
            {
                GetPackage<Com.Mirilor.Sportsbook.Init.XitSportsbookSdk>(),
                GetPackage<Com.Mirilor.Casino.Init.XitCasinoSdk>()
            };
        }

        private XitPackage GetPackage<T>()
        {
            return new XitPackage
            {
                Name = Assembly.GetAssembly(typeof(T)).GetName().Name.ToString(),
                Version = Assembly.GetAssembly(typeof(T)).GetName().Version.ToString()
            };
        }
    }
}
