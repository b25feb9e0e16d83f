using System.Net.Http;
using DaldeZo.Library.Mobile.DependencyInjection;
using FenteVel.Mobile.Features.Conversations.Resources;
using FenteVel.Mobile.Features.DocumentsAndTcu.Resources;
using FenteVel.Mobile.Features.Home.Resources;
using FenteVel.Mobile.Features.Invoices.Resources;
using FenteVel.Mobile.Features.Menu.Resources;
using FenteVel.Mobile.Features.MyAccount.Resources;
using FenteVel.Mobile.Features.MyPersonalData.Resources;
using FenteVel.Mobile.Features.Notifications.Resources;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.i18n;
using FenteVel.Mobile.UI.Common.Popup;
using FenteVel.Mobile.UI.Feature.Conversations.ConversationDetail;
using FenteVel.Mobile.UI.Feature.Home;
using FenteVel.Mobile.UI.Feature.Invoices;
using FenteVel.Mobile.UI.Feature.MyAccount;
using FenteVel.Mobile.UI.Feature.Notifications;
using FenteVel.Mobile.UI.Feature.Welcome;
using FenteVel.Tests.Start;
using Microsoft.Extensions.Configuration;
using Xunit;

namespace FenteVel.Tests.Jobs
{
    /// <summary>Alice's account (seed: two new notifications, one conversation, one unpaid invoice) and Bob's first sign-in.</summary>
    [Collection("Injector")]
    public class AccountTests
    {
        private static void AsAlice(System.Action<Xamarin.Forms.Headless.HeadlessScreen> use, params string[] serverArgs)
            => AppHarness.RunWithServer(screen => { AppHarness.SignIn(screen, "alice@fentevel.test", "Alice#2024"); use(screen); }, serverArgs);

        [Fact]
        public void NotificationsAreListedAndMarkedRead() => AsAlice(screen =>
        {
            Assert.Contains("2 " + NotificationsResources.NewNotificationsLabel, screen.Do("tap NotificationBell"));
            Assert.IsType<NotificationsPage>(screen.TopPage);
            var screenText = screen.Do("tap " + NotificationsResources.MarkAllAsRead);
            Assert.Contains("0 " + NotificationsResources.NewNotificationLabel, screenText);
            Assert.Contains(NotificationsResources.NoNotification, screenText);
        });

        [Fact]
        public void ConversationIsOpenedAndAnswered() => AsAlice(screen =>
        {
            screen.Do("tap " + HomeResources.MyAccount);
            screen.Do("tap " + MyAccountResources.Messages);
            screen.Do("tap Charging cable");
            Assert.IsType<ConversationDetailPage>(screen.TopPage);
            Assert.Contains("<Entry: >", screen.Do("type Entry Thanks, received."));
            screen.Do("tap LeftArrow");
            Assert.IsType<MyAccountPage>(screen.TopPage);
            Assert.Contains("Thanks, received.", screen.Render());
        });

        [Fact]
        public void UnpaidInvoiceStaysUnpaidWhenPaid() => AsAlice(screen =>
        {
            var server = Injector.GetInstance<IConfiguration>().GetFenteVelWebApiUrl().TrimEnd('/');
            new HttpClient().PostAsync(server + "/test/payment/card/00000006-0000-4000-8000-000000000002", null).Result.EnsureSuccessStatusCode();
            screen.Do("tap " + HomeResources.MyAccount);
            screen.Do("tap Invoices");
            screen.Do("tap " + InvoicesResources.Unpaid);
            screen.Do("tap FV-202501-00001");
            Assert.IsType<InvoicePaymentPopup>(screen.TopPage);
            Assert.Contains(AppResources.GlobalErrorTitle, screen.Do($"tap [{InvoicesResources.InvoicePaymentConfirmText}]"));
            Assert.IsType<BottomPopup>(screen.TopPage);
            screen.Do($"tap [{AppResources.GlobalErrorActionText}]");
            screen.Do("tap " + AppResources.Cancel);
            Assert.IsType<InvoicesPage>(screen.TopPage);
            Assert.Contains("FV-202501-00001", screen.Render());
        }, "--Server:TestPaymentEnabled=true");

        [Fact]
        public void PersonalDataFieldIsSaved() => AsAlice(screen =>
        {
            screen.Do("tap " + HomeResources.MyAccount);
            screen.Do("tap PersonalData");
            screen.Do("type FirstName Alicia");
            screen.Do("tap " + MyPersonalDataResources.SaveChanges);
            Assert.IsType<MyAccountPage>(screen.TopPage);
            Assert.Contains("Alicia Durand", screen.Render());
        });

        [Fact]
        public void BobAcceptsTheTermsOfUseOnce() => AppHarness.RunWithServer(screen =>
        {
            AppHarness.SignIn(screen, "bob@fentevel.test", "Bob#2024");
            Assert.Contains(DocumentsAndTCUResources.AcceptTosPopupContentText, screen.Render());
            screen.Do("tap UncheckSquare");
            screen.Do($"tap [{DocumentsAndTCUResources.AcceptTosButtonText}]");
            screen.Do("tap " + AppResources.News_ConfirmText);
            Assert.IsType<HomePage>(screen.TopPage);
            screen.Do("tap menu");
            screen.Do("tap " + MenuResources.Logout);
            screen.Do($"tap [{MenuResources.LogoutButton}]");
            AppHarness.SignIn(screen, "bob@fentevel.test", "Bob#2024");
            Assert.IsType<HomePage>(screen.TopPage);
        });

        [Fact]
        public void LogoutFromTheMenuLeadsToWelcome() => AsAlice(screen =>
        {
            screen.Do("tap menu");
            Assert.Contains(MenuResources.LogoutDescription, screen.Do("tap " + MenuResources.Logout));
            screen.Do($"tap [{MenuResources.LogoutButton}]");
            Assert.IsType<WelcomePage>(screen.TopPage);
        });
    }
}
