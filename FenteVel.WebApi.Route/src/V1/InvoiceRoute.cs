namespace FenteVel.WebApi.Route.V1
{
    /// <summary>
    /// This class defines the routes for the Invoice menu item.
    /// </summary>
    public static class InvoiceRoute
    {
        /// <summary>
        /// The route prefix indicating the path "v1/Invoice".
        /// </summary>
        public const string RoutePrefix = "V1/Invoice";

        /// <summary>
        /// The route indicating the action to check if any current due invoice exists.
        /// </summary>
        public const string AnyCurrentDueInvoice = "AnyCurrentDueInvoice";

        /// <summary>
        /// The route indicating the action to create an invoice.
        /// </summary>
        public const string CreateInvoice = "CreateInvoice";

        /// <summary>
        /// The route indicating the action to get an invoice document.
        /// </summary>
        public const string GetDocument = "GetDocument";

        /// <summary>
        /// The route indicating the action to list invoices.
        /// </summary>
        public const string List = "List";

        /// <summary>
        /// The route indicating the action to list invoices for a contract.
        /// </summary>
        public const string ListForContract = "ListForContract";

        /// <summary>
        /// The route indicating the action to list invoices for a manager.
        /// </summary>
        public const string ListForManager = "ListForManager";

        /// <summary>
        /// The route indicating the action to list invoices for a manager and check if they are due.
        /// </summary>
        public const string ListForManagerAndIsDued = "ListForManagerAndIsDued";

        /// <summary>
        /// The route indicating the action to pay an invoice.
        /// </summary>
        public const string PayInvoice = "PayInvoice";

        /// <summary>
        /// The route indicating the action to pay a web invoice.
        /// </summary>
        public const string PayWebInvoice = "PayWebInvoice";

        /// <summary>
        /// The route indicating the action to list invoices that are due.
        /// </summary>
        public const string ListIsDued = "ListIsDued";

        /// <summary>
        /// The route indicating the action to export invoices.
        /// </summary>
        public const string Export = "Export";

        /// <summary>
        /// The route indicating the action to export mobility cost invoices.
        /// </summary>
        public const string ExportMobilityCost = "ExportMobilityCost";

        /// <summary>
        /// The route indicating the action to check if a contract is due for invoice.
        /// </summary>
        public const string ContractIsDued = "ContractIsDued";

        /// <summary>
        /// The route indicating the action to check if any due invoice exists for a contract.
        /// </summary>
        public const string AnyDueInvoiceForContract = "AnyDueInvoiceForContract";

        /// <summary>
        /// The route indicating the action to send a follow-up email for an invoice.
        /// </summary>
        public const string SendFollowUpEmail = "SendFollowUpEmail";

        /// <summary>
        /// The route indicating the action to search invoices.
        /// </summary>
        public const string Search = "Search";
    }
}
