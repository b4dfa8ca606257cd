/*
 * Holds one way to pay for entry (cash, tickets or credits). Its icon, title, description and
 * colors are chosen once from the option type in the constructor. A tap marks it selected and runs
 * the caller's command with the option type, and each selection change recolors the border.
 */
using System.Collections.Generic;
using ALVITIA.Gaming.Formatters;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Pools.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Pools.ViewModels
{
	public class EntryOptionViewModel : BaseViewModel
	{
		private Color _borderColor;

		private bool _isSelected;

		public Color BorderColor
		{
			get { return _borderColor; }
			set { SetProperty(ref _borderColor, value); }
		}

		public bool IsSelected
		{
			get { return _isSelected; }
			set
			{
				// Selected options get a white border; unselected ones go back to the Blue 600 set
				// at construction.
				SetProperty(ref _isSelected, value, () =>
				{
					BorderColor = value ? Color.White : ArenaColors.Get(ColorName.Blue, 600);
				});
			}
		}

		public EntryOption Type { get; private set; }
		public List<ulong> Ids { get; private set; }
		public int EntryCount { get; private set; }
		public decimal EntryTotal { get; private set; }
		public Command TappedCommand { get; private set; }

		public ImageSource ImageSource { get; private set; }
		public bool IconVisible { get; private set; }
		public string Title { get; private set; }
		public string Description { get; private set; }
		public Color TitleColor { get; private set; }

		public enum EntryOption
		{
			Cash,
			Atomic,
			General
		}

		/// <summary>
		/// Ids are stored as given. Balance is used only in the description text.
		/// </summary>
		public EntryOptionViewModel(EntryOption type, Command<EntryOption> selectOption, List<ulong> ids,
			decimal balance, int entryCount, decimal entryTotal, string name = null)
		{
			BorderColor = ArenaColors.Get(ColorName.Blue, 600);

			EntryCount = entryCount;
			EntryTotal = entryTotal;

			Ids = ids;
			Type = type;

			switch (type)
			{
				case EntryOption.Atomic:
					ImageSource = ImageUtility.ImageFromLocalResource("ticket.png", ImageDirectory.Misc);
					IconVisible = true;
					// For example, 3 entries gives "3 Tickets", while 1 or fewer gives "Ticket".
					Title = entryCount > 1 ? $"{entryCount} Tickets" : "Ticket";
					TitleColor = ArenaColors.Get(ColorName.Purple, 400);
					Description = name;
					break;
				case EntryOption.General:
					ImageSource = ImageUtility.ImageFromLocalResource("credit.png", ImageDirectory.Misc);
					IconVisible = true;
					Title = CurrencyFormatter.Format(entryTotal) + " Credits";
					TitleColor = ArenaColors.Get(ColorName.Golden, 400);
					Description = "Pools credits: " + CurrencyFormatter.Format(balance);
					break;
				case EntryOption.Cash:
					ImageSource = null;
					IconVisible = false;
					// An entry total of zero or less shows "Free".
					Title = entryTotal > 0 ? CurrencyFormatter.Format(entryTotal) : "Free";
					TitleColor = ArenaColors.Get(ColorName.Golden, 400);
					Description = "Cash balance: " + CurrencyFormatter.Format(balance);
					break;
				// Reached only for values outside the three named options. Title, description and
				// title color are then left unset.
				default:
					ImageSource = null;
					IconVisible = false;
					break;
			}

			TappedCommand = new Command(() =>
			{
				// A tap on an option that is already selected does nothing, so the command does
				// not run again. This model never sets IsSelected back to false itself.
				if (IsSelected) return;
				IsSelected = true;
				// The caller's command runs only when it exists and accepts this option type.
				if (selectOption != null && selectOption.CanExecute(type))
				{
					selectOption.Execute(type);
				}
			});
		}
	}
}
