/*
 * Holds a package's name and version as two settable strings.
 */
namespace ALVITIA.Gaming.Xit
{
    public class XitPackage
    {
        public string Name { get; set; }
        public string Version { get; set; }
    }
}
