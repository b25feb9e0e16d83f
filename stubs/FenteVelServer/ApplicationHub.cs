// Stand-in for the FenteVel Web API's application hub (/hub/application): sends "HubEvent" (HubEvent, id) to the persons concerned.
using FenteVel.BusinessObject;
using Microsoft.AspNetCore.SignalR;

namespace FenteVelServer
{
    /// <summary>
    /// A connection joins the group of the person its token names; a connection without a valid
    /// token is refused.
    /// </summary>
    public class ApplicationHub : Hub
    {
        private readonly Tokens _tokens;

        public ApplicationHub(Tokens tokens)
        {
            _tokens = tokens;
        }

        public override async Task OnConnectedAsync()
        {
            var request = Context.GetHttpContext()?.Request;
            var session = _tokens.Read(request?.Query["access_token"].ToString()) ?? _tokens.Read(request?.Headers.Authorization.ToString());
            if (session == null)
            {
                Context.Abort();
                return;
            }
            await Groups.AddToGroupAsync(Context.ConnectionId, session.PersonId.ToString());
            await base.OnConnectedAsync();
        }
    }

    /// <summary>
    /// Events raised while a call holds the state's lock are queued and sent once its answer is
    /// written, so the app reads the new state when it reacts.
    /// </summary>
    public class HubNotifier
    {
        /// <summary>
        /// The client method the app's SignalRApiService listens to.
        /// </summary>
        public const string Method = nameof(HubEvent);

        private readonly List<(Guid PersonId, HubEvent Event, string Id)> _pending = new();

        public IHubContext<ApplicationHub> Context { get; set; }

        public void Send(Guid personId, HubEvent hubEvent, Guid id)
        {
            lock (_pending)
            {
                _pending.Add((personId, hubEvent, id.ToString()));
            }
        }

        /// <summary>
        /// A vehicle's box confirms a command some time after the call that asked for it has been
        /// answered, as the app, which waits for the answer before it waits for the event, expects.
        /// </summary>
        public void SendFromBox(Guid personId, HubEvent hubEvent, Guid id)
        {
            Task.Delay(BoxDelay).ContinueWith(_ => Context?.Clients.Group(personId.ToString()).SendAsync(Method, hubEvent, id.ToString()));
        }

        public static readonly TimeSpan BoxDelay = TimeSpan.FromSeconds(1);

        public void Flush()
        {
            List<(Guid PersonId, HubEvent Event, string Id)> pending;
            lock (_pending)
            {
                pending = _pending.ToList();
                _pending.Clear();
            }
            foreach (var item in pending)
            {
                Context?.Clients.Group(item.PersonId.ToString()).SendAsync(Method, item.Event, item.Id);
            }
        }
    }
}
