/*
 * Registers the conversation feature's services through the base bootstrapper, then adds the
 * new-conversation and conversation-detail pages to the dependency injection container.
 */
using FenteVel.Mobile.UI.Feature.Conversations.ConversationDetail;
using FenteVel.Mobile.UI.Feature.Conversations.NewConversation;
using Microsoft.Extensions.DependencyInjection;

namespace FenteVel.Mobile.UI.Feature.Conversations {
    public class ConversationsBootstrapper : FenteVel.Mobile.Features.Conversations.ConversationsBootstrapper {
        public override void RegisterFeature(IServiceCollection services) {
            base.RegisterFeature(services);

            // Transient registration means each resolution builds a fresh page instance.
            services.AddTransient<NewConversationPage>();
            services.AddTransient<ConversationDetailPage>();
        }
    }
}
