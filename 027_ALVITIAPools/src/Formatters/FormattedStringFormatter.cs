/*
 * Builds Xamarin.Forms FormattedStrings from spans for prize payouts and for free-form styled
 * text. AbbreviatedCurrencyFormatter formats the payout amounts, and the private helpers build
 * spans that the public methods collect in order.
 */
using System.Collections.Generic;
using ALVITIA.Pools.Models;
using Xamarin.Forms;

namespace ALVITIA.Pools.Formatters
{
	public static class FormattedStringFormatter
	{
		public static FormattedString GetFormattedStringForPrizePayoutPosition(Position prizePosition
			, bool? isPercentagePayout)
		{
			var formattedString = new FormattedString();

			// A newline span goes before every item except the first. Two items in percentage mode
			// give five spans: percent, amount, newline, percent, amount. An empty item list gives
			// an empty FormattedString.
			foreach (var positionPayoutItem in prizePosition.PositionPayoutItems)
			{
				if (formattedString.Spans.Count > 0)
				{
					var payoutSpan = new Span
					{
						Text = System.Environment.NewLine
					};

					formattedString.Spans.Add(payoutSpan);
				}

				// A null flag counts as false and falls back to the single amount span.
				if (isPercentagePayout != null && isPercentagePayout.Value)
				{
					formattedString = AddPercentagePayoutSpan(formattedString, positionPayoutItem);
				}
				else
				{
					formattedString.Spans.Add(GetNonPercentagePayoutSpan(positionPayoutItem));
				}
			}

			return formattedString;
		}

		public static FormattedString GetFormattedStringForTotalPayout(double totalPayout)
		{
			var formattedString = new FormattedString();

			// The "FB_MONEY_TEXT" key must exist in Application.Current.Resources and hold a
			// Color; otherwise the lookup or the cast throws.
			var moneyPayoutSpan = new Span
			{
				Text = AbbreviatedCurrencyFormatter.FormatPrizePoolBalance(totalPayout)
				,
				TextColor = (Color)Application.Current.Resources["FB_MONEY_TEXT"],
			};

			formattedString.Spans.Add(moneyPayoutSpan);

			return formattedString;
		}

	    public static FormattedString FormatStringsWithAttributes(List<FormattedStringAttributes> formattedStringAttributes)
	    {
	        var formattedString = new FormattedString();

	        // One span per entry, in list order, with no separator added between spans.
	        foreach (var attribute in formattedStringAttributes)
	        {
	            formattedString.Spans.Add(new Span
	            {
	                Text = attribute.Text,
	                FontAttributes = attribute.Attribute,
	                TextColor = attribute.TextColor,
	                FontSize = attribute.FontSize,
	            });
	        }

	        return formattedString;
	    }

	    private static Span GetNonPercentagePayoutSpan(PositionPayoutItem positionPayoutItem)
	    {
		    return new Span
		    {
			    Text = AbbreviatedCurrencyFormatter.FormatPayout(positionPayoutItem.PayoutDescription)
			    ,
			    TextColor = Color.White,
		    };
	    }

	    /// <summary>
	    /// Adds two spans to the FormattedString it is given and returns that same instance, so the
	    /// caller's reassignment keeps the object it already had.
	    /// </summary>
	    private static FormattedString AddPercentagePayoutSpan(FormattedString formattedString, PositionPayoutItem positionPayoutItem)
	    {
		    var percentageSpan = new Span
		    {
				Text = positionPayoutItem.PayoutPercent + " - "
				,
				TextColor = Color.White 
		    };

		    var payoutSpan = new Span
		    {
				Text = AbbreviatedCurrencyFormatter.FormatPayout(positionPayoutItem.PayoutDescription)
				,
				TextColor = Color.White
		    };

		    formattedString.Spans.Add(percentageSpan);
		    formattedString.Spans.Add(payoutSpan);

		    return formattedString;
	    }
	}
}
