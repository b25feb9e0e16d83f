/*
 * Turns Firebase Cloud Messaging pushes into local Android notifications and hands refreshed
 * registration tokens to the shared Xamarin.Forms app. A received message is shown only if it
 * carries a notification payload. SendNotification then builds a tap intent that reopens
 * MainActivity with the body as an extra, styles the notification from the payload's colour and
 * the default channel, and bumps the injected unread counter before posting.
 */
namespace FenteVel.Mobile.Android.Firebase
{
    using global::Android.App;
    using global::Android.Content;
    using global::Android.OS;
    using global::Android.Util;
    using AndroidX.Core.App;
    using DaldeZo.Library.Mobile.DependencyInjection;
    using System;
    using System.Globalization;
    using global::Firebase.Messaging;
    using Xamarin.Forms;
    using UI;
    using FenteVel.Mobile.Managers;

    [Service(Name = "fentevel.mobile.android.firebase.ExtendedFirebaseMessagingService", Exported = false)]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT", "com.google.firebase.MESSAGING_EVENT" })]
    public class ExtendedFirebaseMessagingService : FirebaseMessagingService
    {

        public override void OnMessageReceived(RemoteMessage message)
        {
            // Data-only messages have no notification part and are dropped here without any
            // notification being shown.
            if (message.GetNotification() is { } notification)
            {
                SendNotification(notification);
            }
        }

        public override void OnNewToken(string token)
        {
            // The token reaches the app only when Application.Current is an App; otherwise it is
            // silently ignored.
            base.OnNewToken(token);

            (Xamarin.Forms.Application.Current as App)?.SetToken(token);
        }

        private void SendNotification(RemoteMessage.Notification notification)
        {
            var intent = new Intent(this, typeof(MainActivity));
            // ClearTop brings an existing MainActivity to the front instead of stacking a new one
            // on top of it.
            intent.AddFlags(ActivityFlags.ClearTop);
            intent.PutExtra("message", notification.Body);

            // A random request code keeps this PendingIntent distinct from earlier ones, so the
            // extras of an older notification are not reused for this one.
            var requestCode = new Random().Next();

            const int pendingIntentFlags = (int)(PendingIntentFlags.OneShot | PendingIntentFlags.Immutable);

            var pendingIntent = PendingIntent.GetActivity(this, requestCode, intent, (PendingIntentFlags)pendingIntentFlags);

            // The colour is parsed as bare hex. For example, "#FF0000" becomes "FF0000", which
            // parses to 16711680. A missing colour gives 0, and text that is not hex makes
            // int.Parse throw a FormatException.
            var color = notification.Color is not null ? notification.Color.TrimStart('#') : "000000";
            var channelId = Resources.GetText(Resource.String.defaultChannelId);

            var notificationBuilder = new NotificationCompat.Builder(this, channelId)
                .SetContentTitle(notification.Title)
                .SetSmallIcon(Resource.Drawable.xlargecire)
                .SetContentText(notification.Body)
                .SetColor(int.Parse(color, NumberStyles.HexNumber))
                .SetAutoCancel(true)
                .SetShowWhen(true)
                .SetContentIntent(pendingIntent);

            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                notificationBuilder.SetChannelId(channelId);
            }

            // The counter is incremented before posting, so it counts every notification handled,
            // including ones that replace an earlier one.
            Injector.GetInstance<INotificationsManager>().IncrementNewNotificationCount();

            var notificationManager = NotificationManager.FromContext(this);
            // Because the id is fixed at 0, each new notification replaces the one still showing
            // rather than adding another.
            notificationManager.Notify(0, notificationBuilder.Build());
        }
    }
}
