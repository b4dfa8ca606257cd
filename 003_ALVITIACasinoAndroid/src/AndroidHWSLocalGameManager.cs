/*
 * Subclass of HWSLocalGameManager that adds no members and keeps all inherited behaviour
 * unchanged.
 */
using ALVITIA.Casino.LocalGameLaunch;
using ALVITIA.Casino.LocalGameLaunch.OnDemandLocalGameManager;

namespace ALVITIA.Casino.Android;

public class AndroidHWSLocalGameManager : HWSLocalGameManager
{
}
