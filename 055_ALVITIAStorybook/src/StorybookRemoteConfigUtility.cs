namespace ALVITIA.Storybook
{
  using System.Threading.Tasks;
  using ALVITIA.Native.Interfaces;

  class StorybookRemoteConfigUtility: IRemoteConfigUtility
  {
    /// <summary>
    /// The task is already completed, so awaiting it returns immediately.
    /// </summary>
    public Task FetchAndActivate(bool forceRefresh)
    {
      return Task.CompletedTask;
    }


    /// <summary>
    /// Every key except the merchandising minimum bet count reads as "1".
    /// </summary>
    public string GetConfigValue(string key)
    {
      if (key == "SB_MerchandisingWidgetMinBetCount")
      {
        return "50";
      }
      return "1";
    }
  }
}
