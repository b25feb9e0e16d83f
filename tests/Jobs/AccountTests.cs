using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using FenteVel.BusinessObject.Resources.Sites;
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
using FenteVelServer;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Essentials;
using Xamarin.Forms.Headless;
using Xunit;

namespace FenteVel.Tests.Jobs
{
    /// <summary>Alice's account (seed: two new notifications, one conversation, one unpaid invoice) and Bob's first sign-in.</summary>
    [Collection("Injector")]
    public class AccountTests
    {
        private static void AsAlice(System.Action<Xamarin.Forms.Headless.HeadlessScreen> use, params string[] serverArgs)
            => AppHarness.RunWithServer(screen => { AppHarness.SignIn(screen, "alice@fentevel.test", "Alice#2024"); use(screen); }, serverArgs);

        /// <summary>Runs Alice's app against a server of its own and reads what the server then holds.</summary>
        private static T OnServer<T>(System.Action<HeadlessScreen> use, System.Func<Store, T> read)
        {
            var server = ServerHost.Create(new[] { "--Server:Port=0" });
            server.StartAsync().GetAwaiter().GetResult();
            try
            {
                AppHarness.RunApp(server.Urls.First(), screen => { AppHarness.SignIn(screen, "alice@fentevel.test", "Alice#2024"); use(screen); });
                return read(server.Services.GetRequiredService<Store>());
            }
            finally
            {
                server.StopAsync().GetAwaiter().GetResult();
            }
        }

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
            Assert.Matches(@"\b2\s+" + Regex.Escape(InvoicesResources.TotalInvoices), screen.Do("tap Invoices"));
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
        public void DocumentsAreOpened() => AsAlice(screen =>
        {
            screen.Do("tap " + HomeResources.MyAccount);
            screen.Do("tap DocumentsTcu");
            screen.Do("tap Terms of service");
            Assert.StartsWith("Acme Mobility car sharing - terms of service.", File.ReadAllText(Path.Combine(FileSystem.CacheDirectory, "Terms of service")));
            screen.Do("tap " + OrganizationResource.OrganizationFileType_DataProtectionPrivacyPolicy);
            Assert.StartsWith("Acme Mobility privacy policy.", File.ReadAllText(Path.Combine(FileSystem.CacheDirectory, "PrivacyPolicy.pdf")));
            screen.Do("tap back");
            Assert.IsType<MyAccountPage>(screen.TopPage);
        });

        [Fact]
        public void NotificationParametersAreSaved()
        {
            var person = OnServer(screen =>
            {
                screen.Do("tap " + HomeResources.MyAccount);
                screen.Do("tap PersonalData");
                Assert.Contains("<English: English>", screen.Do("tap " + MyPersonalDataResources.NotificationsParameters));
                screen.Do("type English Francais");
                screen.Do("tap LeftArrow");
                screen.Do("tap " + MyPersonalDataResources.SaveChanges);
                Assert.IsType<MyAccountPage>(screen.TopPage);
            }, store => store.Accounts.Single(a => a.Person.Email == "alice@fentevel.test").Person);
            Assert.Equal("fr", person.Language.Code);
        }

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
