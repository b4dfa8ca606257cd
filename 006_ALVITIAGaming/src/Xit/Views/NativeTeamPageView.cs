/*
 * A view that fills its background with the brand colour and keeps the team id parsed from text.
 */
using ALVITIA.Native.Arena;

namespace ALVITIA.Gaming.Xit.Views
{
    public class NativeTeamPageView : Xamarin.Forms.View
    {
        public int TeamId { get; }

        public NativeTeamPageView(string teamId)
        {
            BackgroundColor = ArenaColors.Get(ColorName.Brand);

            // Text that is not an int, such as "abc", null or an empty string, gives a TeamId of
            // -1.
            TeamId = int.TryParse(teamId, out int parsedTeamId) ? parsedTeamId : -1;
        }
    }
}
