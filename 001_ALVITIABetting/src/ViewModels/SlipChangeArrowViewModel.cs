/*
 * Holds the glyph text and colour for an odds change arrow, set to green up or red down, shade
 * 700.
 */
using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    public class SlipChangeArrowViewModel
    {
        public SlipChangeArrowViewModel()
        {
			
		}

		public void SetArrowToUp() {
			OddsChangeArrowText = "\uE961";
			OddsChangeArrowColor = ArenaColors.Get(ColorName.GREEN, 700);
		}

		public void SetArrowToDown() {
			OddsChangeArrowText = "\uE960";
			OddsChangeArrowColor = ArenaColors.Get(ColorName.RED, 700);
		}

		public string OddsChangeArrowText { get; internal set; }
		public Color OddsChangeArrowColor { get; internal set; }
    }
}
