/*
 * Returns the smaller or larger of two lengths, compared across units by UnitsNet's operators; the
 * chosen value keeps its own unit, and a tie returns the second argument.
 */
using UnitsNet;

namespace DaldeZo.Library.QuantityUnits
{
    public static class QuantityHelper
    {
        public static Length Min(Length firstLength, Length secondLength)
        {
            if (firstLength < secondLength)
            {
                return firstLength;
            }
            else
            {
                return secondLength;
            }
        }

        public static Length Max(Length firstLength, Length secondLength)
        {
            if (firstLength > secondLength)
            {
                return firstLength;
            }
            else
            {
                return secondLength;
            }
        }
    }
}
