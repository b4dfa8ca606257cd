using ALVITIA.Betting;
using ALVITIA.SportingEvents.Repositories;

namespace ALVITIA.Gaming
{
    /// <summary>
    /// The betting statics the builders and bet buttons read. They need parts 001 and 030.
    /// </summary>
    public partial class App
    {
        public static ISelectedOutcomesRepository SelectedOutcomesRepository { get; set; }

        public static EventViewModelFactory EventViewModelFactory { get; } = new EventViewModelFactory();
    }
}
