/*
 * Currencies an amount can be in; Unknown comes first, so it is the enum's default value.
 */
namespace DaldeZo.Library.Mobile.Model.Money
{
	public enum Currency
	{
		Unknown,
		Euro,
		UsDollar,
		PoundStirling,
		JapaneseYen,
		SwissFranc
	}
}
