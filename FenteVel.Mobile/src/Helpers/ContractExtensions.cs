/*
 * Contract checks that treat a null contract as allowing nothing and having no card. Carpooling
 * needs the carpooling flag plus either a professional contract or personal carpooling enabled.
 */
using FenteVel.BusinessObject;

namespace FenteVel.Mobile.Helpers;

public static class ContractExtensions
{
    public static bool AllowsBookingDestination(this ContractBase contractBase)
	{
		return contractBase != null && contractBase.BookingDestinationEnabled;
	}

	public static bool AllowsCarpoolingBooking(this ContractBase contractBase)
	{
		return contractBase != null && contractBase.IsCarpooling && (contractBase.Professional || contractBase.IsCarpoolingPersoEnabled);
	}

    public static bool HasPaymentCard(this ContractBase contract)
    {
        return contract?.HermesCardId != null;
    }

    public static bool NeedsPaymentCard(this ContractBase contract)
    {
        // A card is needed only when debit-card payment is on and no card id is stored yet.
        return contract != null && contract.PaymentByDebitCard && contract.HermesCardId == null;
    }
}
