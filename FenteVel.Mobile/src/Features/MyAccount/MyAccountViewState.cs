namespace FenteVel.Mobile.Features.MyAccount
{
    /// <summary>
    /// The tab of the account page: the account itself or the messages.
    /// </summary>
    public enum MyAccountViewState
    {
        MyAccount,
        Messages,

        /// <summary>
        /// The name the account page (010) gives the messages tab.
        /// </summary>
        Conversations = Messages
    }
}
