using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace DaldeZo.Library.Mobile.NewViewModel
{
	public class TextSelectorViewModel : ViewModelBase
	{
		private readonly IDialogViewService _dialogViewService;
		private string _description;
		private bool _isReadOnly;
		private List<string> _predefinedList;
		private string _selectedText;

		public TextSelectorViewModel(IDialogViewService dialogViewService) : base()
		{
			_dialogViewService = dialogViewService;
			InformationCommand = CommandFactory.CreateCommand(ShowInformation);
		}

		/// <summary>
		/// The text to display by default in case no <see cref="PredefinedList"/> was setup.
		/// </summary>
		public virtual string SelectedText
		{
			get => _selectedText;
			set => SetProperty(ref _selectedText, value);
		}
		/// <summary>
		/// The information about the whole widget.
		/// </summary>
		public string Description
		{
			get => _description;
			set
			{
				if (SetProperty(ref _description, value))
				{
					OnPropertyChanged(nameof(HasDescription));
				}
			}
		}
		/// <summary>
		/// Determines if the information button need to be displayed.
		/// </summary>
		public bool HasDescription => !string.IsNullOrWhiteSpace(Description);
		/// <summary>
		/// Determines if we need to add a picker or an information button.
		/// </summary>
		public bool HasPredefinedListAndIsNotReadOnly => PredefinedList?.Any() == true && !IsReadOnly;
		/// <summary>
		/// A command used to toggle the main information badge.
		/// </summary>
		public ICommand InformationCommand { get; }
		public bool IsReadOnly
		{
			get => _isReadOnly;
			set
			{
				if (SetProperty(ref _isReadOnly, value))
				{
					OnPropertyChanged(nameof(HasPredefinedListAndIsNotReadOnly));
				}
			}
		}
		/// <summary>
		/// The list to be used as source for a text ComboBox.
		/// </summary>
		public List<string> PredefinedList
		{
			get => _predefinedList;
			private set
			{
				// SelectedText is captured before the list swap and reassigned afterwards. A
				// picker bound to the new list may reset the selection while its source changes.
				var storedValue = SelectedText;
				if (SetProperty(ref _predefinedList, value))
				{
					SelectedText = storedValue;
					OnPropertyChanged(nameof(HasPredefinedListAndIsNotReadOnly));
				}
			}
		}
		protected bool IsSetUp { get; private set; }

		/// <summary>
		/// Used to setup this widget to either read only or predefined list mode.
		/// </summary>
		/// <param name="predefinedList">
		/// Setting this value to <c>null</c> or empty will result into a read only mode.
		/// </param>
		/// <param name="selectedText">
		/// In read only mode the value to be displayed.
		/// Otherwise always shows the <see cref="SelectedText"/> value.
		/// </param>
		public void SetPredefinedList(List<string> predefinedList, string selectedText = null)
		{
			// A null selectedText keeps the current SelectedText rather than clearing it.
			if (selectedText != null)
			{
				SelectedText = selectedText;
			}

			// A null or empty list leaves PredefinedList empty, so
			// HasPredefinedListAndIsNotReadOnly is false and no picker is shown.
			if (predefinedList?.Any() == true
				&& !string.IsNullOrWhiteSpace(SelectedText)
				&& !predefinedList.Contains(SelectedText)
				&& !IsReadOnly)
			{
				// A selected value missing from the list is inserted at the front so the picker
				// can still show it. This changes the caller's list in place and is skipped in
				// read-only mode.
				predefinedList.Insert(0, SelectedText);
			}

			PredefinedList = predefinedList;
			// This is set after PredefinedList so that IsSetUp is true only once the list is in
			// place.
			IsSetUp = true;
		}

		private void ShowInformation()
		{
			// With a blank or null Description the command does nothing, so no empty toast is
			// shown.
			if (HasDescription)
			{
				_dialogViewService.ShowToast(Description);
			}
		}
	}
}
