/*
 * Holds the labels, star-width weights, text alignments and right-hand margins for a header grid
 * of up to five columns. The constructor stores the labels, widens the first column to span two
 * when the second label is empty, and computes the margins. SetPercentages changes the widths and
 * recomputes the margins through SetMargin. SetTitle and SetTextAlignment only replace labels or
 * alignments and leave the span and margins as they were.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Misc;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Utilities;
using Xamarin.Forms;
using TextAlignment = Xamarin.Forms.TextAlignment;

namespace ALVITIA.Pools.ViewModels
{
	/// <summary>
	/// This view model is used for any situation that requires a Header with up to 5 Columns, the
	/// SetPercentage and SetTextAlignment functions can be used to set the appropriate widths and
	/// text alignments. This was originally written to support both the Rankings and Top-N Homepage Views
	/// and handle all the change in header scenarios
	/// 
	/// </summary>
	public class FiveColumnHeaderViewModel : BaseViewModel
	{
		/// <summary>
		/// The default weights 30:40:15:15:0 give four visible columns, and the fifth has no width.
		/// </summary>
		private GridLength _column1Prct = new GridLength(30, GridUnitType.Star);
		private GridLength _column2Prct = new GridLength(40, GridUnitType.Star);
		private GridLength _column3Prct = new GridLength(15, GridUnitType.Star);
		private GridLength _column4Prct = new GridLength(15, GridUnitType.Star);
		private GridLength _column5Prct = new GridLength(0, GridUnitType.Star);
		/// <summary>
		/// Column 1 keeps the enum default, Start, and the other columns start as End, Center, End,
		/// Center.
		/// </summary>
		private TextAlignment _col1HAlign;
		private TextAlignment _col2HAlign = TextAlignment.End;
		private TextAlignment _col3HAlign = TextAlignment.Center;
		private TextAlignment _col4HAlign = TextAlignment.End;
		private TextAlignment _col5HAlign = TextAlignment.Center;
		private string _column1Str;
		private string _column2Str;
		private string _column3Str;
		private string _column4Str;
		private string _column5Str;
		private Thickness _column4Margin;
		private Thickness _column5Margin;
		/// <summary>
		/// A long-typed column span for the first header cell: 1 by default, and 2 when the second
		/// label is empty.
		/// </summary>
		private long _column0Span = 1;

		public long Column0Span
		{
			get => _column0Span;
			set => SetProperty(ref _column0Span, value);
		}
		
		public GridLength Column1Prct
		{
			get => _column1Prct;
			set => SetProperty(ref _column1Prct, value);
		}

		public GridLength Column2Prct
		{
			get => _column2Prct;
			set => SetProperty(ref _column2Prct, value);
		}

		public GridLength Column3Prct
		{
			get => _column3Prct;
			set => SetProperty(ref _column3Prct, value);
		}

		public GridLength Column4Prct
		{
			get => _column4Prct;
			set => SetProperty(ref _column4Prct, value);
		}

		public GridLength Column5Prct
		{
			get => _column5Prct;
			set => SetProperty(ref _column5Prct, value);
		}

		public string Column1Str
		{
			get => _column1Str;
			set => SetProperty(ref _column1Str, value);
		}

		public string Column2Str
		{
			get => _column2Str;
			set => SetProperty(ref _column2Str, value);
		}
		public string Column3Str
		{
			get => _column3Str;
			set => SetProperty(ref _column3Str, value);
		}
		public string Column4Str
		{
			get => _column4Str;
			set => SetProperty(ref _column4Str, value);
		}
		public string Column5Str
		{
			get => _column5Str;
			set => SetProperty(ref _column5Str, value);
		}

		public Thickness Column4Margin
		{
			get => _column4Margin;
			set => SetProperty(ref _column4Margin, value);
		}

		public Thickness Column5Margin
		{
			get => _column5Margin;
			set => SetProperty(ref _column5Margin, value);
		}
		public TextAlignment Col1HAlign
		{
			get => _col1HAlign;
			set => SetProperty(ref _col1HAlign, value);
		}

		public TextAlignment Col2HAlign
		{
			get => _col2HAlign;
			set => SetProperty(ref _col2HAlign, value);
		}

		public TextAlignment Col3HAlign
		{
			get => _col3HAlign;
			set => SetProperty(ref _col3HAlign, value);
		}

		public TextAlignment Col4HAlign
		{
			get => _col4HAlign;
			set => SetProperty(ref _col4HAlign, value);
		}

		public TextAlignment Col5HAlign
		{
			get => _col5HAlign;
			set => SetProperty(ref _col5HAlign, value);
		}
		
		public FiveColumnHeaderViewModel(string column1Str, string column2Str, string column3Str, string column4Str,
			string column5Str = "")
		{
			Column1Str = column1Str;
			Column2Str = column2Str;
			Column3Str = column3Str;
			Column4Str = column4Str;
			Column5Str = column5Str;

			// Only an exact empty string widens the first column, so a null second label does not.
			// SetTitle never revisits this, so a later empty second title leaves the span at 1.
			if (column2Str == "")
			{
				Column0Span = 2;
			}

			// Margins depend on whether the fifth column has width, so they must be recomputed
			// whenever the weights change.
			SetMargin();
			
		}

		public void SetPercentages(double column1Prct, double column2Prct, double column3Prct, double column4Prct, double column5Prct)
		{
			Column1Prct = new GridLength(column1Prct, GridUnitType.Star);
			Column2Prct = new GridLength(column2Prct, GridUnitType.Star);
			Column3Prct = new GridLength(column3Prct, GridUnitType.Star);
			Column4Prct = new GridLength(column4Prct, GridUnitType.Star);
			Column5Prct = new GridLength(column5Prct, GridUnitType.Star);
			SetMargin();

		}

		public void SetTitle(string column1Str, string column2Str, string column3Str, string column4Str,
			string column5Str = "")
		{
			Column1Str = column1Str;
			Column2Str = column2Str;
			Column3Str = column3Str;
			Column4Str = column4Str;
			Column5Str = column5Str;
		}

		public void SetTextAlignment(TextAlignment column1Algn, TextAlignment column2Algn, TextAlignment column3Algn,
			TextAlignment column4Algn, TextAlignment column5Algn)
		{
			Col1HAlign = column1Algn;
			Col2HAlign = column2Algn;
			Col3HAlign = column3Algn;
			Col4HAlign = column4Algn;
			Col5HAlign = column5Algn;
		}

		/// <summary>
		/// Puts an 8-unit right margin on the last visible column and zero on the other. With the
		/// defaults (fifth weight 0), column 4 gets Thickness(0,0,8,0). After
		/// SetPercentages(30,30,15,15,10), column 5 gets it instead and column 4 drops to zero.
		/// </summary>
		private void SetMargin()
		{
			if (Column5Prct.Value == 0)
			{
				Column4Margin = new Thickness(0, 0, 8, 0);
				Column5Margin =  new Thickness(0);
			}
			else
			{
				Column5Margin = new Thickness(0, 0, 8, 0);
				Column4Margin = new Thickness(0);
			}
		}

	}
}
