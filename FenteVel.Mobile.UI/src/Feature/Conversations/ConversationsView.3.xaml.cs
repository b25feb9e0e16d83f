/*
 * Backs the conversation screen with a view model that loads one conversation and its messages,
 * then derives a latest-message value and a question-message text from that list. The message list
 * is re-derived after each load and whenever the injected message adapter reports a created or
 * updated item. When the shell reports a connection coming back, the view model reloads the
 * current conversation, or navigates if none is loaded. Event subscriptions are kept in a disposer
 * that is released, along with the lock, when the view model is disposed.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using FenteVel.Mobile.UI.Feature.Conversations.MessageThread;
using System.Collections.Generic;
using FenteVel.Localization.Core;
using FenteVel.Mobile.UI.Custom;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.Conversation;
using FenteVel.BusinessObject.Conversation.ConversationMessage;
using FenteVel.BusinessObject.Core;
using FenteVel.Mobile.UI.Design.Converter;
using FenteVel.Mobile.UI.Design.Selector;
using FenteVel.Mobile.UI.Feature.Client;
using FenteVel.Mobile.UI.Feature.Conversations.MessageThread.ConversationMessage;
using FenteVel.Mobile.UI.Service;
using FenteVel.Enum;
using Plugin.InputKit.Shared.Controls;
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms.Xaml;
using ObservableObject = CommunityToolkit.Mvvm.ComponentModel.ObservableObject;

namespace FenteVel.Mobile.UI.Feature.Conversations
{ 
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConversationsView : ContentViewBase
    {
        public partial class ConversationsViewModel : ViewModelBase<Conversation, ConversationsView>
        {
            /// <summary>
            /// Validation rules for this view model, with one shared static instance exposed
            /// through Default.
            /// </summary>
            public new class Validator : ObjectValidator<ConversationsViewModel>
            {
                public static Validator Default { get; private set; } = new Validator();
            }

            /// <summary>
            /// Builds a new list on every read, each holding the shared validator after a
            /// Transient() call.
            /// </summary>
            public override IList<IObjectValidator<ViewModelBase>>? Validators => new List<IObjectValidator<ViewModelBase>>(){
                Validator.Default.Transient()
            };
            
            #region Constructors
     
            public ConversationsViewModel(IConversationBusinessObject conversationBusinessObject
                , FenteVel.Mobile.UI.Service.MobileCache mobileCache
                , FenteVel.Mobile.UI.Service.INavigationService navigationService
                , AppShell appShell
                ,ConversationMessageAdapter conversationMessageAdapter
            )
            {
                _conversationBusinessObject = conversationBusinessObject;
                _mobileCache = mobileCache;
                _navigationService = navigationService;
                _appShell = appShell;
                // The adapter's item is passed in the sender position and the event data as the
                // event args; DoUpdateClampedMessage ignores both and reads only
                // ConversationMessages.
                _disposer.Add(conversationMessageAdapter.Created += (sender,data)=>DoUpdateClampedMessage(conversationMessageAdapter.Item,data));
                _disposer.Add(conversationMessageAdapter.Updated += (sender,data)=>DoUpdateClampedMessage(conversationMessageAdapter.Item,data));
                // Only a true connection value acts: with a loaded conversation it reloads by that
                // conversation's ItemKey, otherwise it calls Navigate().
                _disposer.Add(_appShell.IsConnected.Updated += (sender,data)=>{
                    if(data){
                        if(Conversation != null)
                            OnLoading(Conversation.ItemKey);
                        else
                            Navigate();
                    }
                });
                // The lock is waited on once during construction and released only through
                // Dispose.
                _lock.Wait();
            }

            protected override async Task DoLoadAsync(long itemKey, AssociatedDataAccessType associatedDataAccessType=AssociatedDataAccessType.FromCache, object? arg = null)
            {
                
                // A Refresh request is sent as Upstream, and any other access type is passed
                // through unchanged; the same mapping is applied to the message query below.
                var conversations = await _conversationBusinessObject.GetConversations(itemKey, associatedDataAccessType==AssociatedDataAccessType.Refresh ? AssociatedDataAccessType.Upstream : associatedDataAccessType).ToListAsync();
                
                Conversation = conversations.FirstOrDefault();
                // With no matching conversation the method stops here, so Conversation becomes
                // null while ConversationMessages and the derived values keep their earlier
                // contents.
                if (Conversation == null)
                    return;
                
                var messageAccessType = associatedDataAccessType == AssociatedDataAccessType.Refresh ? AssociatedDataAccessType.Upstream : associatedDataAccessType;
                    
                ConversationMessages = await _conversationBusinessObject
                    .GetConversationMessages(Conversation)
                    .ForceAccessType(messageAccessType)
                    .ToListAsync();

                // Recomputes the derived message values from the newly loaded list.
                DoUpdateClampedMessage();
            }

            #endregion

            #region Properties
            
            private Conversation? _conversation;
            public Conversation? Conversation
            {
                get {
                    return _conversation;
                }
                set {
                    var oldValue = _conversation;
                    _conversation = value;
                    // PropertyChanged is raised only when the conversation actually changes, but
                    // UpdateCanCommands runs on every assignment, including null.
                    if (!EqualityComparer<Conversation?>.Default.Equals(oldValue, value)) {
                                        OnPropertyChanged();
                    }
                    UpdateCanCommands();
                }
            } 
            private IList<ConversationMessage>? _conversationMessages;
            public IList<ConversationMessage>? ConversationMessages
            {
                get {
                    return _conversationMessages;
                }
                set {
                    var oldValue = _conversationMessages;
                    _conversationMessages = value;
                    // The default comparer compares lists by reference, so assigning a new list
                    // with the same contents still raises PropertyChanged.
                    if (!EqualityComparer<IList<ConversationMessage>?>.Default.Equals(oldValue, value)) {
                                        OnPropertyChanged();
                    }
                    UpdateCanCommands();
                }
            } 
            private ConversationMessage? _lastConversationMessage;
            public ConversationMessage? LastConversationMessage
            {
                get {
                    return _lastConversationMessage;
                }
                set {
                    var oldValue = _lastConversationMessage;
                    _lastConversationMessage = value;
                    if (!EqualityComparer<ConversationMessage?>.Default.Equals(oldValue, value)) {
                                        OnPropertyChanged();
                    }
                }
            } 
            private string? _firstConversationMessageText;
            public string? FirstConversationMessageText
            {
                get {
                    return _firstConversationMessageText;
                }
                set {
                    var oldValue = _firstConversationMessageText;
                    _firstConversationMessageText = value;
                    if (!String.Equals(oldValue, value)) {
                                        OnPropertyChanged();
                    }
                }
            }
            
            #endregion
            
            #region Actions

            /// <summary>
            /// Both parameters exist only so the method fits the adapter event handlers; if
            /// ConversationMessages is null, both derived properties are set to null.
            /// </summary>
            private void DoUpdateClampedMessage(object? sender=null, EventArgs? e=null)
            {
                LastConversationMessage = ConversationMessages?.Clamp(_ => true);
                // Applies Clamp only to messages of type Question, and falls back to null if the
                // result or its Item is null.
                FirstConversationMessageText = ConversationMessages?.Clamp(c => c.ConversationMessageType == ConversationMessageType.Question)?.Item?.MessageText;
            }

            #endregion
            
            #region Disposable
            
            protected override void Dispose(bool disposing)
            {
                // Releases the event subscriptions first so that no handler can run during the
                // rest of teardown; this runs whatever the disposing flag is.
                _disposer.Dispose();
                _lock.Dispose();
                base.Dispose(disposing);
            }

            #endregion

        }
    }
}
