/*
 * Maps a CurrencyType to the symbol or code shown with an amount, through one lazily built shared
 * instance.
 */
using System;

namespace DaldeZo.Library.Currency
{
    public class CurrencyHelper
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode builds the instance once, on the first read of
        /// Instance, even when threads read it at once; the private constructor stops other code
        /// from making more.
        /// </summary>
        private static readonly Lazy<CurrencyHelper> LazySingleton = new Lazy<CurrencyHelper>(() => new CurrencyHelper());

        private CurrencyHelper()
        {
        }

        public static CurrencyHelper Instance => LazySingleton.Value;

        /// <summary>
        /// The name shown after an amount, e.g. "12.50 €".
        /// </summary>
        public string GetCurrencyName(CurrencyType currencyType)
        {
            switch (currencyType)
            {
                case CurrencyType.UsDollar:
                    return "$";
                case CurrencyType.PoundStirling:
                    return "£";
                case CurrencyType.JapaneseYen:
                    return "¥";
                case CurrencyType.SwissFranc:
                    return "CHF";
                // Euro and any value outside the named cases, such as (CurrencyType)99, fall to
                // this branch.
                default:
                    return "€";
            }
        }
    }
}
