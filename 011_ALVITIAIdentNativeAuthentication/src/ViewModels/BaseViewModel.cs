namespace ALVITIA.Ident.Native.Authentication.ViewModels
{
    /// <summary>
    /// The identity part's base view model, which the files name by this namespace: the shared
    /// property-change base of ALVITIA.Inf.Native under the identity part's name.
    /// </summary>
    public class BaseViewModel : ALVITIA.Inf.Native.ViewModels.BaseViewModel
    {
    }
}
