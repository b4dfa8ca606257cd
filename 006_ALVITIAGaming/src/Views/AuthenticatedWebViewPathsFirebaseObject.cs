using System.Collections.Generic;

namespace ALVITIA.Gaming.Views
{
    /// <summary>
    /// The remote config value that lists the patron protection center's gated paths: a link whose
    /// URL contains one of them needs the user signed in.
    /// </summary>
    public class AuthenticatedWebViewPathsFirebaseObject
    {
        public List<string> AuthenticatedWebViewPaths { get; set; }
    }
}
