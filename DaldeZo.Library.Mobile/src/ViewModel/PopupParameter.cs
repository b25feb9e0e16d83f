using System;

namespace DaldeZo.Library.Mobile.ViewModel
{
	/// <summary>
	/// What the default popup shows: a title, a description and one or two buttons.
	/// </summary>
	public class PopupParameter
	{
		/// <param name="primaryButtonText">The text of the validate button.</param>
		/// <param name="secondaryButtonText">The text of the cancel button; none when null.</param>
		/// <param name="invertButtons">Shows the cancel button in the place of the validate button.</param>
		/// <param name="popupType">A type of popup of the application, changing its look.</param>
		/// <param name="cancelable">False when the popup must be answered.</param>
		public PopupParameter(string title, string description, string primaryButtonText, string secondaryButtonText = null,
			bool invertButtons = false, Enum popupType = null, bool cancelable = true)
		{
			this.Title = title;
			this.Description = description;
			this.ActionButtonText = primaryButtonText;
			this.CancelButtonText = secondaryButtonText;
			this.InvertButtons = invertButtons;
			this.PopupType = popupType;
			this.Cancelable = cancelable;
		}

		public string ActionButtonText { get; }

		public bool Cancelable { get; }

		public string CancelButtonText { get; }

		public string Description { get; }

		public bool InvertButtons { get; }

		public Enum PopupType { get; }

		public string Title { get; }
	}
}
