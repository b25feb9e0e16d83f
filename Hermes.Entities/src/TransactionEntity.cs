using System;

namespace Hermes.Entities
{
    public class TransactionEntity : BaseEntity
    {
        public int Id { get; set; }

		public TransactionEntityTypeEnum Type { get; set; }

		public TransactionEntityStatusEnum Status { get; set; }

		/// <summary>
		/// ID assigné par le fournisseur pour ses transactions : paiement/ enregistrement carte
		/// </summary>
		public string ProviderNumber { get; set; }

		/// <summary>
		/// Permet de savoir quand on annule si c'est parce que l'utilisateur à
		/// cancel( Status = cancel )
		///
		/// ou si c'est parce que l'utilisateur ai marqué le paiement en erreur. Hermes ne le verra pas fait
		/// sauf si on a mit cet valeur avec un code/message d'erreur spécifique ( Status = error )
		///
		/// </summary>
		public string ProviderComment { get; set; }

		/// <summary>
		/// Interpreted in the currency of the card's provider.
		/// </summary>
		public decimal Amount { get; set; }

		public string ReturnUrl { get; set; }

		/// <summary>
		/// Required link; every transaction belongs to one card.
		/// </summary>
		public int CardId { get; set; }

		public CardEntity Card { get; set; }

		/// <summary>
		/// Id du client dans pantheon pour lequel cette transaction est faites
		/// </summary>
		public short PantheonCustomerId { get; set; }

        /// <summary>
        /// ID de la transaction parente, si c'est un remboursement ou une deuxieme transaction sur une authorisation
        /// </summary>
        public int? ParentTransactionId { get; set; }

        /// <summary>
        /// Navigation for ParentTransactionId; refunds and captures chain back to their origin.
        /// </summary>
        public TransactionEntity ParentTransaction { get; set; }
	}

}
