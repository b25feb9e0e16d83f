using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Helpers;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Services.Api;
using FenteVel.Mobile.Services.Device;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.Extensions.Configuration;
using DaldeZo.Library.Mobile.Device;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Navigation;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.Collections.Generic;

namespace FenteVel.Mobile.UI
{
    /// <summary>
    /// Represents the component logic for <see cref="App"/>.
    /// </summary>
    public partial class App : Application
    {
        #region Members

        /// <summary>
        /// Set only when OnSleep closed an open SignalR connection, so OnResume reconnects only
        /// what sleep took down and never opens a connection the user did not have. It stays true
        /// until a resume finds the connection closed and starts a new one.
        /// </summary>
        bool _hasSignalRBeenDisconnectedBySleep;

        #endregion Members

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="App"/> class.
        /// </summary>
        public App()
        {
            // Setup flags
            Device.SetFlags(new List<string>()
            {
                "DragAndDrop_Experimental"
            });

            // Initialize the user interface
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Sets the token to use for push notifications receiving.
        /// </summary>
        /// <param name="token">
        /// The token to use for push notifications receiving.
        /// </param>
        public async void SetToken(string token)
        {
            // Services are resolved on each call rather than cached, so this method depends on the
            // injector being ready whenever a token arrives.
            IDeviceInfoService deviceInfoService =
                Injector.GetInstance<IDeviceInfoService>();

            // Supplies the app version sent with the push connection details.
            IAppInfoDeviceService appInfoDeviceService =
                Injector.GetInstance<IAppInfoDeviceService>();

            // Holds the last push token, which is used both to detect a change and to persist the
            // new value.
            ISecureStorageDeviceService secureStorageDeviceService =
                Injector.GetInstance<ISecureStorageDeviceService>();

            // The server is told about the token only when the user is signed in with a valid
            // token and the token differs from the stored one. The token is always saved locally
            // afterwards, so a token received before sign-in is kept but is not reported by this
            // method.
            AuthenticationManager authenticationManager =
                Injector.GetInstance<AuthenticationManager>();

            // Check if we are in authentication
            if (!await authenticationManager.IsAuthenticationTokenEmptyAsync() &&
                await authenticationManager.IsAuthenticationTokenValidAsync())
            {
                // Token is not the same as previous one, so we need to update current connection
                if (await secureStorageDeviceService.GetPushTokenAsync() != token)
                {
                    // Notify
                    Injector.GetInstance<IPersonConnectionApiService>()
                        .UpdateCurrentConnection(new PersonConnection(
                            PersonConnectionType.Application,
                            deviceInfoService.Platform.ToPersonConnectionDeviceType(),
                            deviceInfoService.Id,
                            deviceInfoService.Model,
                            deviceInfoService.VersionString,
                            appInfoDeviceService.VersionString,
                            token,
                            (await authenticationManager.GetAuthenticationTokenAsync()).ExpirationDateTime,
                            (await authenticationManager.GetCurrentSsoDefinitionId()).HasValue,
                            true))
                        .SafeFireAndForget();
                }
            }

            // Save locally
            await secureStorageDeviceService.SetPushTokenAsync(token);
        }

        /// <summary>
        /// Called when the Application should resume previous state.
        /// </summary>
        protected override void OnResume()
        {
            // Check if we need to reconnect SignalR
            if(_hasSignalRBeenDisconnectedBySleep)
            {
                // Resolved only when a reconnect may be needed, which avoids touching the service
                // on resumes that follow a sleep with no open connection.
                ISignalRApiService signalRApiService =
                    Injector.GetInstance<ISignalRApiService>();

                // Check if already connected
                if(!signalRApiService.IsConnected)
                {
                    // Re-establish signalR connection
                    signalRApiService.ConnectAsync()
                        .SafeFireAndForget();

                    // Cleared as soon as the connect is started, not when it finishes, because the
                    // connect task is not awaited. If the connection is already open, the flag is
                    // left set and a later resume checks again.
                    _hasSignalRBeenDisconnectedBySleep = false;
                }
            }
        }

        /// <summary>
        /// Called when the Application should save its state.
        /// </summary>
        /// <remarks>
        /// This Method is called when app is in background (iOS) and (Android).
        /// Android is called when app is not "visible" but to check if app is 
        /// "closed", we need to check when add enters onDestroy method
        /// </remarks>
        protected override void OnSleep()
        {
            // Get SignalR service
            ISignalRApiService signalRApiService =
                Injector.GetInstance<ISignalRApiService>();

            // Check if connected
            if (signalRApiService.IsConnected)
            {
                // Disconnect
                signalRApiService.DisconnectAsync()
                    .SafeFireAndForget();

                // Indicate it has been disconnected while sleeping
                _hasSignalRBeenDisconnectedBySleep = true;
            }

            // Reset deep link
            Injector.GetInstance<IDeepLinkAccessDeviceService>()
                .ResetCurrentDeepLink();
        }

        /// <summary>
        /// Called After Activity Is Launched.
        /// </summary>
        protected override void OnStart()
        {
            // Retrieve the configuration
            IConfiguration configuration =
                Injector.GetInstance<IConfiguration>();

            // Setup appcenter
            AppCenter.Start($"ios={configuration.GetAppCenterIosKey()};android={configuration.GetAppCenterAndroidKey()}",
                                   typeof(Analytics),
                                   typeof(Crashes));

            // Enable crash and analytics tracking
            Crashes.SetEnabledAsync(true);
            // Both enable calls are started without waiting, so tracking may not be active yet
            // when the first screen is shown.
            Analytics.SetEnabledAsync(true);

            // Set root navigation as welcome 
            INavigationViewService navigationViewService =
                Injector.GetInstance<INavigationViewService>();

            // The welcome screen becomes the navigation root on every start, which discards any
            // existing navigation stack.
            navigationViewService.SetRoot("Welcome");
        }

        #endregion Methods
    }
}
