using FenteVel.Mobile.Features.Conversations.ConversationDetail;
using FenteVel.Mobile.Features.Conversations.NewConversation;
using Microsoft.Extensions.DependencyInjection;
using DaldeZo.Library.Mobile.DependencyInjection;

namespace FenteVel.Mobile.Features.Conversations
{
    /// <summary>
    /// Registers the messages view models as transient, so each page gets its own conversation.
    /// Virtual so the UI bootstrapper adds its pages.
    /// </summary>
    public class ConversationsBootstrapper : IFeatureBootstrapper
    {
        public virtual void RegisterFeature(IServiceCollection services)
        {
            services.AddTransient<ConversationsViewModel>();
            services.AddTransient<ConversationCellViewModel>();
            services.AddTransient<ConversationDetailPageViewModel>();
            services.AddTransient<NewConversationPageViewModel>();
        }
    }
}
