/*
 * Three yes-or-no checks, each asking whether one named feature is on.
 */
namespace ALVITIA.Inf.Native.Interfaces
{
    public interface IFeatureManagerHelper
    {
        bool IsUpdatedLoginEnabled();
        bool IsNewMultiAccountRescueEnabled();
        bool IsAccountRecoveryFlowEnabled();
    }
}
