namespace DaldeZo.Library.Mobile.NewViewModel
{
	/// <summary>
	/// How an item is shown as chosen or not: <see cref="Selected"/>/<see cref="Unselected"/>
	/// (segments, buttons), <see cref="Check"/> (a check mark), <see cref="TextOnly"/> (the text
	/// alone marks it), <see cref="ThisUnit"/> (a radio button on).
	/// </summary>
	public enum SelectionType
	{
		None,
		Selected,
		Unselected,
		Check,
		TextOnly,
		ThisUnit
	}
}
