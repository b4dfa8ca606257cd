/*
 * Six stream states, from deposit or login prompts to playing, retry and loading.
 */
namespace ALVITIA.Native.EventPageV2
{
    public enum StreamState
    {
        Deposit,
        Login,
        ReadyToPlay,
        Playing,
        TryAgain,
        Loading
    }
}
