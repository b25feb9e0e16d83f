using System.Globalization;

namespace DaldeZo.Library.Mobile.Model.Money
{
	/// <summary>
	/// An amount in a currency, shown as "12.50 €".
	/// </summary>
	public class MoneyPrice
	{
		public MoneyPrice(decimal value, Currency currency)
		{
			this.Value = value;
			this.Currency = currency;
		}

		/// <summary>
		/// <paramref name="currency"/> is an ISO 4217 code (EUR, USD, GBP, JPY, CHF) or its symbol.
		/// </summary>
		public MoneyPrice(decimal value, string currency) : this(value, ParseCurrency(currency))
		{
		}

		public Currency Currency { get; }

		public decimal Value { get; }

		private string Symbol => this.Currency switch
		{
			Currency.Euro => "€",
			Currency.UsDollar => "$",
			Currency.PoundStirling => "£",
			Currency.JapaneseYen => "¥",
			Currency.SwissFranc => "CHF",
			_ => string.Empty
		};

		public override string ToString() => $"{this.Value.ToString("0.00", CultureInfo.CurrentCulture)} {this.Symbol}".TrimEnd();

		private static Currency ParseCurrency(string currency) => currency?.Trim().ToUpperInvariant() switch
		{
			"EUR" or "€" => Currency.Euro,
			"USD" or "$" => Currency.UsDollar,
			"GBP" or "£" => Currency.PoundStirling,
			"JPY" or "¥" => Currency.JapaneseYen,
			"CHF" => Currency.SwissFranc,
			_ => Currency.Unknown
		};
	}
}
