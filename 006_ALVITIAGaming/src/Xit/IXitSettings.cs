using System.Collections.Generic;

namespace ALVITIA.Gaming.Xit
{
    /// <summary>
    /// The native Xit SDK packages the platform ships, with their versions.
    /// </summary>
    public interface IXitSettings
    {
        List<XitPackage> Packages { get; }
    }
}
