/*
 * Result of a form step: a transaction id, a success flag and the form text. All three are set
 * through the constructor and stay writable afterwards.
 */
namespace Hermes.BusinessObject
{
    public class FormResult
    {
        #region Ctor
        public FormResult(int transactionId, bool success, string form)
        {
            TransactionId = transactionId;
            Success = success;
            Form = form;
        }
        #endregion

        #region Props
        public int TransactionId { get; set; }
        public bool Success { get; set; }
        public string Form { get; set; }
        #endregion
    }
}
