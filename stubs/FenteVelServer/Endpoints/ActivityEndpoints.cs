// Stand-in for the FenteVel Web API: notifications, news, conversations, invoices and card payment, contracts, anomalies, inventories and eco-driving.
using System.Text;
using FenteVel.BusinessObject;
using FenteVel.BusinessObject.Conversation;
using FenteVel.Entities;
using FenteVel.WebApi.Route.V1;
using Hermes.BusinessObject;
using Invoice = FenteVel.BusinessObject.Invoice;
using Transaction = FenteVel.BusinessObject.Transaction;

namespace FenteVelServer.Endpoints
{
    public static class ActivityEndpoints
    {
        public static void Map(Router router, Store store, ServerSettings settings)
        {
            MapNotifications(router, store);
            MapNews(router, store);
            MapConversations(router, store);
            MapInvoices(router, store);
            MapContracts(router, store);
            MapAnomalies(router, store);
            MapEcoDriving(router, store);
        }

        private static KeyValuePair<int, List<T>> Page<T>(IEnumerable<T> items, int skip, int take)
        {
            var list = items.ToList();
            return new KeyValuePair<int, List<T>>(list.Count, list.Skip(Math.Max(0, skip)).Take(take > 0 ? take : list.Count).ToList());
        }

        private static void MapNotifications(Router router, Store store)
        {
            const string prefix = NotificationRoute.RoutePrefix;

            IEnumerable<Notification> Mine(Call call) => store.Notifications.Where(n => n.Recipient?.Id == call.Me.Person.Id).OrderByDescending(n => n.EditedBy.CreatedDate);

            router.Get(prefix, NotificationRoute.CountCurrentNewNotification, call => Mine(call).Count(n => !n.Read));

            // /{skip}/{take}, or /{isRead}/{skip}/{take}.
            router.Get(prefix, NotificationRoute.ListCurrentNotification, call =>
            {
                bool filtered = call.Segments.Length >= 3;
                var notifications = filtered ? Mine(call).Where(n => n.Read == call.Bool(0)) : Mine(call);
                int first = filtered ? 1 : 0;
                return Page(notifications, call.Int(first), call.Int(first + 1));
            });

            router.Post(prefix, NotificationRoute.SetRead, call =>
            {
                var ids = call.Body<List<Guid>>() ?? new List<Guid>();
                foreach (var notification in Mine(call).Where(n => ids.Contains(n.Id)))
                {
                    notification.Read = true;
                }
                return Router.NoContent;
            });

            router.Post(prefix, NotificationRoute.SetAllRead, call =>
            {
                foreach (var notification in Mine(call))
                {
                    notification.Read = true;
                }
                return Router.NoContent;
            });

            router.Delete(prefix, NotificationRoute.Delete, call =>
            {
                var notification = Mine(call).FirstOrDefault(n => n.Id == call.Id(0)) ?? throw ApiException.NotFound("Notification");
                store.Notifications.Remove(notification);
                return Router.NoContent;
            });
        }

        private static void MapNews(Router router, Store store)
        {
            const string prefix = NewsRoute.RoutePrefix;

            // /{newsType}/{organizationId}: the latest of that type for the organization (or for all);
            // /{newsId}: that one; nothing: the latest for the caller's organizations.
            router.Get(prefix, NewsRoute.GetNews, call =>
            {
                var organizations = store.OrganizationsOf(call.Me).Select(o => o.Id).ToHashSet();
                var visible = store.News.Where(n => n.OrganizationId == null || organizations.Contains(n.OrganizationId.Value));
                News news;
                if (call.Segments.Length >= 2)
                {
                    var type = call.Enum<NewsType>(0);
                    var organizationId = call.Id(1);
                    news = visible.Where(n => n.NewsType == type && (n.OrganizationId == null || n.OrganizationId == organizationId))
                                  .OrderByDescending(n => n.OrganizationId != null).ThenByDescending(n => n.EditedBy.CreatedDate).FirstOrDefault();
                }
                else if (call.Has(0))
                {
                    news = visible.FirstOrDefault(n => n.Id == call.Id(0)) ?? throw ApiException.NotFound("News");
                }
                else
                {
                    news = visible.Where(n => n.NewsType == NewsType.Subscriber).OrderByDescending(n => n.EditedBy.CreatedDate).FirstOrDefault();
                }
                if (news != null)
                {
                    news.OrganizationName = store.Organization(news.OrganizationId)?.Name;
                    news.ContentDisplay = (news.NewsLanguaguesList ?? new List<NewsLanguage>())
                        .FirstOrDefault(l => l.Language?.Code == call.Me.Person.Language?.Code)?.Content
                        ?? news.NewsLanguaguesList?.FirstOrDefault()?.Content;
                }
                return news;
            });

            router.Get(prefix, NewsRoute.GetIsNewsRead, call => call.Me.ReadNewsIds.Contains(call.Id(0)));

            router.Post(prefix, NewsRoute.SetNewsRead, call =>
            {
                var id = call.Id(0);
                if (store.News.All(n => n.Id != id))
                {
                    throw ApiException.NotFound("News");
                }
                if (!call.Me.ReadNewsIds.Contains(id))
                {
                    call.Me.ReadNewsIds.Add(id);
                }
                return Router.NoContent;
            });
        }

        private static void MapConversations(Router router, Store store)
        {
            const string prefix = ConversationRoute.RoutePrefix;

            Conversation Mine(Call call, Guid id)
                => store.Conversations.FirstOrDefault(c => c.Id == id && c.SubscriberId == call.Me.Person.Id) ?? throw ApiException.NotFound("Conversation");

            // The support's side: the first person with a call-centre or administrator role.
            Account Support() => store.Accounts.FirstOrDefault(a => a.Person.ListRole?.Any(r => r != PersonRoleType.Subscriber) == true && a.Person.PrincipalRole != PersonRoleType.Subscriber);

            Conversation Summary(Conversation c, bool withOverview) => new Conversation
            {
                Id = c.Id, SubscriberId = c.SubscriberId, SenderId = c.SenderId, SenderFullName = c.SenderFullName, RecipientId = c.RecipientId,
                RecipientFullName = c.RecipientFullName, Subject = c.Subject, MessageCount = c.Messages.Count, HiddenForUser = c.HiddenForUser,
                HiddenForAdmins = c.HiddenForAdmins, ReadByAdmins = c.ReadByAdmins, ReadByUser = c.ReadByUser,
                Overview = withOverview ? c.Messages.LastOrDefault()?.Content is string last && last.Length > 80 ? last.Substring(0, 80) + "…" : c.Messages.LastOrDefault()?.Content : null
            };

            router.Post(prefix, ConversationRoute.Search, call =>
            {
                var parameter = call.Body<ConversationSearchParameter>() ?? new ConversationSearchParameter();
                var found = store.Conversations
                    .Where(c => c.SubscriberId == call.Me.Person.Id)
                    .Where(c => parameter.IncludeHidden || !c.HiddenForUser)
                    .Where(c => parameter.IncludeRead || !c.ReadByUser)
                    .Where(c => parameter.DateFrom == default || c.Messages.Any(m => m.CreatedDate >= parameter.DateFrom))
                    .Where(c => parameter.DateTo == default || c.Messages.Any(m => m.CreatedDate <= parameter.DateTo))
                    .Where(c => string.IsNullOrWhiteSpace(parameter.Subject) || (c.Subject ?? string.Empty).Contains(parameter.Subject, StringComparison.OrdinalIgnoreCase))
                    .OrderByDescending(c => c.Messages.Select(m => m.CreatedDate).DefaultIfEmpty().Max())
                    .Select(c => Summary(c, parameter.IncludeOverview));
                return Page(found, parameter.Skip ?? 0, parameter.Take ?? 0);
            });

            router.Get(prefix, ConversationRoute.Get, call =>
            {
                var conversation = Mine(call, call.Id(0));
                conversation.ReadByUser = true;
                conversation.MessageCount = conversation.Messages.Count;
                return conversation;
            });

            router.Post(prefix, ConversationRoute.Create, call =>
            {
                var parameter = call.Body<ConversationAndMessageParameter>() ?? throw ApiException.Bad("Body", "The conversation is required.");
                if (string.IsNullOrWhiteSpace(parameter.Conversation?.Subject))
                {
                    throw ApiException.Bad(nameof(Conversation.Subject), "The subject is required.");
                }
                if (string.IsNullOrWhiteSpace(parameter.Message?.Content))
                {
                    throw ApiException.Bad(nameof(Message.Content), "The message is required.");
                }
                var me = call.Me.Person;
                var recipient = store.Account(parameter.Conversation.RecipientId)?.Person ?? Support()?.Person;
                var conversation = new Conversation
                {
                    Id = Guid.NewGuid(),
                    Subject = parameter.Conversation.Subject.Trim(),
                    SubscriberId = me.Id,
                    SenderId = me.Id,
                    SenderFullName = me.FullName,
                    RecipientId = recipient?.Id ?? Guid.Empty,
                    RecipientFullName = recipient?.FullName,
                    ReadByUser = true,
                    Messages = new List<Message>()
                };
                var message = AddMessage(conversation, me, parameter.Message.Content);
                store.Conversations.Add(conversation);
                if (recipient != null)
                {
                    store.Notify(recipient, "New message: " + conversation.Subject, message.Content, null, me, conversation.Id);
                }
                return new ConversationAndMessageParameter { Conversation = conversation, Message = message };
            });

            router.Post(prefix, ConversationRoute.Answer, call =>
            {
                var parameter = call.Body<ConversationAndMessageParameter>() ?? throw ApiException.Bad("Body", "The answer is required.");
                var conversation = Mine(call, parameter.Conversation?.Id ?? parameter.Message?.ConversationId ?? Guid.Empty);
                if (string.IsNullOrWhiteSpace(parameter.Message?.Content))
                {
                    throw ApiException.Bad(nameof(Message.Content), "The message is required.");
                }
                var message = AddMessage(conversation, call.Me.Person, parameter.Message.Content);
                conversation.HiddenForUser = false;
                if (store.Account(conversation.RecipientId) is Account recipient)
                {
                    store.Notify(recipient.Person, "New message: " + conversation.Subject, message.Content, null, call.Me.Person, conversation.Id);
                }
                return new ConversationAndMessageParameter { Conversation = conversation, Message = message };
            });

            router.Post(prefix, ConversationRoute.SetHidden, call =>
            {
                var conversation = Mine(call, call.Id(0));
                conversation.HiddenForUser = call.Bool(1);
                return conversation;
            });
        }

        private static Message AddMessage(Conversation conversation, Person sender, string content)
        {
            var message = new Message
            {
                Id = Guid.NewGuid(),
                ConversationId = conversation.Id,
                Content = content.Trim(),
                CreatedDate = DateTime.UtcNow,
                SenderId = sender.Id,
                SenderFullName = sender.FullName
            };
            conversation.Messages.Add(message);
            conversation.MessageCount = conversation.Messages.Count;
            conversation.ReadByAdmins = false;
            return message;
        }

        private static void MapInvoices(Router router, Store store)
        {
            const string prefix = InvoiceRoute.RoutePrefix;

            // The invoices of the caller's bookings and of the contracts they manage.
            IEnumerable<Invoice> Mine(Call call) => store.Invoices.Where(i => i.Booking?.Person?.Id == call.Me.Person.Id || i.Contract?.Manager == call.Me.Person.Id);

            router.Get(prefix, InvoiceRoute.ListForManagerAndIsDued, call =>
            {
                bool isDued = call.Bool(2);
                return Page(Mine(call).Where(i => i.IsDued == isDued).OrderByDescending(i => i.Data?.CreatedDate ?? i.EditedBy.CreatedDate), call.Int(0), call.Int(1));
            });

            router.Get(prefix, InvoiceRoute.GetDocument, call =>
            {
                var id = call.Int(0);
                var invoice = Mine(call).FirstOrDefault(i => i.Data?.Id == id || i.Data?.DocumentId == id) ?? throw ApiException.NotFound("Invoice");
                return new ENvoice.BusinessObject.Document
                {
                    Id = invoice.Data.DocumentId,
                    FileName = (invoice.Data.FullNumber ?? invoice.Data.Id.ToString()) + ".pdf",
                    File = Pdf.Write(InvoiceLines(store, invoice))
                };
            });

            // Card payment is a billing service this server does not reach: the invoice stays unpaid,
            // unless a test has set the answer through the test-only call.
            router.Get(prefix, InvoiceRoute.PayInvoice, call =>
            {
                var invoice = Mine(call).FirstOrDefault(i => i.Id == call.Id(0)) ?? throw ApiException.NotFound("Invoice");
                if (!invoice.IsDued)
                {
                    return new KeyValuePair<bool, string>(false, "This invoice is already paid.");
                }
                if (!store.PaymentResults.TryGetValue(invoice.Id, out var paid) || !paid)
                {
                    return new KeyValuePair<bool, string>(false, "The payment was not made; the invoice stays due.");
                }
                store.PaymentResults.Remove(invoice.Id);
                invoice.IsDued = false;
                invoice.Data.PaidAmount = invoice.Data.TotalPriceTaxIncl;
                invoice.Transactions ??= new List<Transaction>();
                invoice.Transactions.Add(new Transaction { Id = Guid.NewGuid() });
                return new KeyValuePair<bool, string>(true, $"Invoice {invoice.Data.FullNumber} is paid.");
            });
        }

        private static IEnumerable<string> InvoiceLines(Store store, Invoice invoice)
        {
            var data = invoice.Data;
            yield return $"{store.Customer?.Name} - Invoice {data.FullNumber}";
            yield return $"Date: {data.CreatedDate:yyyy-MM-dd}";
            yield return $"Contract: {data.ContractName} ({data.OrganizationName})";
            yield return $"Customer: {data.FirstName} {data.Surname}";
            if (invoice.Booking != null)
            {
                yield return $"Booking {invoice.Booking.Code}: {invoice.Booking.Vehicle?.DisplayedRegistrationNumber}";
                yield return $"From {invoice.Booking.EffectiveStartDateLocal ?? invoice.Booking.TheoreticalStartDateLocal:g} to {invoice.Booking.EffectiveEndDateLocal ?? invoice.Booking.TheoreticalEndDateLocal:g}, {invoice.Booking.EffectiveKilometer ?? 0} km";
            }
            // Untaxed lines and the net of taxed lines.
            yield return $"Total excl. tax: {data.TaxFreeAmount + data.TaxedAmount:0.00} {data.Currency}";
            yield return $"Tax: {data.TaxTotal:0.00} {data.Currency}";
            yield return $"Total: {data.TotalPriceTaxIncl:0.00} {data.Currency}";
            yield return $"Paid: {data.PaidAmount:0.00} {data.Currency} - Due: {data.AmountDue:0.00} {data.Currency}";
        }

        private static void MapContracts(Router router, Store store)
        {
            const string prefix = ContractRoute.RoutePrefix;

            Contract Mine(Call call, Guid id) => store.ContractsOf(call.Me).FirstOrDefault(c => c.Id == id) ?? throw ApiException.NotFound("Contract");

            // True for the contracts the caller manages.
            router.Get(prefix, ContractRoute.ListCurrentActiveContract, call =>
                store.ContractsOf(call.Me).Where(c => c.Active)
                     .Select(c => new KeyValuePair<bool, ContractBase>(c.Manager == call.Me.Person.Id, c)).ToList());

            router.Get(prefix, ContractRoute.GetContract, call => Mine(call, call.Id(0)));

            router.Get(prefix, ContractRoute.CanCreatePersonalContract, call => PersonalOrganization(store, call.Me) != null
                                                                                  && !store.ContractsOf(call.Me).Any(c => c.Active && !c.Professional));

            router.Post(prefix, ContractRoute.CreatePersonalContract, call =>
            {
                var sent = call.Body<Contract>() ?? throw ApiException.Bad("Body", "The contract is required.");
                var organization = PersonalOrganization(store, call.Me) ?? throw ApiException.Bad(nameof(Contract.Organization), "No organization of yours takes personal contracts.");
                if (store.ContractsOf(call.Me).Any(c => c.Active && !c.Professional))
                {
                    throw ApiException.Bad(nameof(Contract.Name), "You already have a personal contract.");
                }
                foreach (var (field, value) in new[] { (nameof(Contract.InvoiceAddress), sent.InvoiceAddress), (nameof(Contract.InvoicePostalCode), sent.InvoicePostalCode), (nameof(Contract.InvoiceCity), sent.InvoiceCity) })
                {
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        throw ApiException.Bad(field, "This part of the billing address is required.");
                    }
                }
                var model = store.Contracts.FirstOrDefault(c => c.OrganizationId == organization.Id && !c.Professional) ?? store.Contracts.First(c => c.OrganizationId == organization.Id);
                var contract = new Contract
                {
                    Id = Guid.NewGuid(),
                    Name = string.IsNullOrWhiteSpace(sent.Name) ? "Personal - " + call.Me.Person.FullName : sent.Name.Trim(),
                    Active = true,
                    Professional = false,
                    PaymentByDebitCard = true,
                    Manager = call.Me.Person.Id,
                    ManagerPerson = call.Me.Person.FullName,
                    ManagerEmail = call.Me.Person.Email,
                    Organization = organization,
                    OrganizationId = organization.Id,
                    OrganizationName = organization.Name,
                    ContractPackageId = model.ContractPackageId,
                    InvoiceSocialReason = sent.InvoiceSocialReason ?? call.Me.Person.FullName,
                    InvoiceAddress = sent.InvoiceAddress,
                    InvoiceComplementaryAddress = sent.InvoiceComplementaryAddress,
                    InvoicePostalCode = sent.InvoicePostalCode,
                    InvoiceCity = sent.InvoiceCity,
                    InvoiceCountry = sent.InvoiceCountry,
                    DeleteCardAfterPersoBooking = sent.DeleteCardAfterPersoBooking,
                    SubscriberCount = 1
                };
                store.Contracts.Add(contract);
                call.Me.ContractIds.Add(contract.Id);
                store.Refresh(call.Me);
                return contract;
            });

            router.Post(prefix, ContractRoute.CreateOrUpdate, call =>
            {
                var sent = call.Body<Contract>() ?? throw ApiException.Bad("Body", "The contract is required.");
                var contract = Mine(call, sent.Id);
                if (contract.Manager != call.Me.Person.Id)
                {
                    throw new ApiException(403, nameof(Contract.Manager), "Only the contract's manager may change it.");
                }
                contract.InvoiceSocialReason = sent.InvoiceSocialReason;
                contract.InvoiceAddress = sent.InvoiceAddress;
                contract.InvoiceComplementaryAddress = sent.InvoiceComplementaryAddress;
                contract.InvoicePostalCode = sent.InvoicePostalCode;
                contract.InvoiceCity = sent.InvoiceCity;
                contract.InvoiceCountry = sent.InvoiceCountry;
                contract.DeleteCardAfterPersoBooking = sent.DeleteCardAfterPersoBooking;
                contract.Comment = sent.Comment;
                return contract;
            });

            router.Get(prefix, ContractRoute.GetCardForContract, call =>
            {
                var contract = Mine(call, call.Id(0));
                return store.Cards.TryGetValue(contract.Id, out var card) ? card : null;
            });

            router.Delete(prefix, ContractRoute.DeleteCardFromContract, call =>
            {
                var contract = Mine(call, call.Id(0));
                if (!store.Cards.Remove(contract.Id))
                {
                    throw ApiException.NotFound("Card");
                }
                contract.HermesCardId = null;
                return Router.NoContent;
            });

            router.Get(prefix, ContractRoute.UpdateDeleteCardAfterPersoBooking, call =>
            {
                var contract = Mine(call, call.Id(0));
                contract.DeleteCardAfterPersoBooking = !call.Has(1) || call.Bool(1);
                return Router.NoContent;
            });

            // The card is registered at the payment provider, which this server does not reach: the
            // form it hands out leads to a plain page that registers nothing. Tests add a card
            // through the test-only call.
            router.Get(prefix, ContractRoute.SetCardForContract, call =>
            {
                var contract = Mine(call, call.Id(0));
                if (!contract.PaymentByDebitCard)
                {
                    return Tuple.Create(TransactionStatus.OrganizationSettingsError, (string)null, (string)null);
                }
                if (store.Bookings.Any(b => b.Contract?.Id == contract.Id && BookingEndpoints.Blocks(b)))
                {
                    return Tuple.Create(TransactionStatus.UpcomingBookings, (string)null, (string)null);
                }
                var server = $"{call.Http.Request.Scheme}://{call.Http.Request.Host}";
                var form = $"<form action=\"{server}{PaymentPage.Path}\" method=\"get\"><input type=\"hidden\" name=\"contractId\" value=\"{contract.Id}\"/><button type=\"submit\">Pay</button></form>";
                return Tuple.Create(TransactionStatus.Success, server + PaymentPage.ReturnPath, form);
            });
        }

        /// <summary>
        /// The organization where the person may take a personal contract.
        /// </summary>
        private static Organization PersonalOrganization(Store store, Account account)
            => store.OrganizationsOf(account).FirstOrDefault(o => o.PersonnalBooking && o.RegistrationPersonalContract == OrganizationRegistrationPersonalContract.RequiredWithPersonalContract)
               ?? store.OrganizationsOf(account).FirstOrDefault(o => o.PersonnalBooking);

        private static void MapAnomalies(Router router, Store store)
        {
            const string prefix = AnomalyRoute.RoutePrefix;

            Anomaly Save(Call call, Anomaly sent)
            {
                if (sent.TypeAnomaly == null && string.IsNullOrWhiteSpace(sent.Comment))
                {
                    throw ApiException.Bad(nameof(Anomaly.TypeAnomaly), "Say what the damage is.");
                }
                var booking = sent.BookingId is Guid bookingId ? BookingEndpoints.Visible(store, call, bookingId) : null;
                var vehicle = store.Vehicle(sent.VehicleId ?? booking?.Vehicle?.Id) ?? throw ApiException.Bad(nameof(Anomaly.VehicleId), "The vehicle is required.");
                var anomaly = store.Anomalies.FirstOrDefault(a => a.Id == sent.Id && sent.Id != Guid.Empty);
                if (anomaly == null)
                {
                    anomaly = new Anomaly { Id = Guid.NewGuid(), State = AnomalyState.New, PersonId = call.Me.Person.Id, PersonFullName = call.Me.Person.FullName };
                    anomaly.EditedBy.CreatedDate = DateTime.UtcNow;
                    store.Anomalies.Add(anomaly);
                }
                else if (anomaly.PersonId != call.Me.Person.Id)
                {
                    throw ApiException.NotFound("Anomaly");
                }
                anomaly.TypeAnomaly = sent.TypeAnomaly != null ? store.TypeAnomalies.FirstOrDefault(t => t.Id == sent.TypeAnomaly.Id) ?? sent.TypeAnomaly : null;
                anomaly.Localization = sent.Localization;
                anomaly.Comment = sent.Comment;
                anomaly.IsBlocking = sent.IsBlocking;
                anomaly.InventoryType = sent.InventoryType;
                anomaly.VehicleId = vehicle.Id;
                anomaly.Vehicle = vehicle;
                anomaly.VehicleDisplayedRegistrationNumber = vehicle.DisplayedRegistrationNumber;
                anomaly.BookingId = booking?.Id;
                anomaly.BookingCode = booking?.Code;
                anomaly.AnomalyPictures = (sent.AnomalyPictures ?? new List<AnomalyPicture>()).Select(p => new AnomalyPicture { Id = p.Id == Guid.Empty ? Guid.NewGuid() : p.Id, Content = p.Content }).ToList();
                anomaly.EditedBy.UpdatedDate = DateTime.UtcNow;
                return anomaly;
            }

            router.Post(prefix, AnomalyRoute.CreateOrUpdate, call => Save(call, call.Body<Anomaly>() ?? throw ApiException.Bad("Body", "The anomaly is required.")));

            router.Post(prefix, AnomalyRoute.CreateRange, call => (call.Body<List<Anomaly>>() ?? new List<Anomaly>()).Select(a => Save(call, a)).ToList());

            router.Get(prefix, AnomalyRoute.GetAnomaly, call => Visible(store, call).FirstOrDefault(a => a.Id == call.Id(0)) ?? throw ApiException.NotFound("Anomaly"));

            router.Post(prefix, AnomalyRoute.Search, call =>
            {
                var parameter = call.Body<AnomalySearchParameter>() ?? new AnomalySearchParameter();
                var found = Visible(store, call)
                    .Where(a => parameter.VehicleId == null || a.VehicleId == parameter.VehicleId)
                    .Where(a => parameter.DateFrom == null || a.EditedBy.CreatedDate >= parameter.DateFrom)
                    .Where(a => parameter.DateTo == null || a.EditedBy.CreatedDate <= parameter.DateTo)
                    .Where(a => parameter.AnomalyStates == null || parameter.AnomalyStates.Count == 0 || parameter.AnomalyStates.Contains(a.State))
                    .Where(a => parameter.AnomalyLocalizations == null || parameter.AnomalyLocalizations.Count == 0 || parameter.AnomalyLocalizations.Contains(a.Localization))
                    .Where(a => string.IsNullOrWhiteSpace(parameter.RegistrationNumber) || (a.VehicleDisplayedRegistrationNumber ?? string.Empty).Contains(parameter.RegistrationNumber, StringComparison.OrdinalIgnoreCase))
                    .Where(a => string.IsNullOrWhiteSpace(parameter.SearchValue) || (a.Comment ?? string.Empty).Contains(parameter.SearchValue, StringComparison.OrdinalIgnoreCase)
                                || (a.TypeAnomaly?.CurrentTitle ?? string.Empty).Contains(parameter.SearchValue, StringComparison.OrdinalIgnoreCase))
                    .OrderByDescending(a => a.EditedBy.CreatedDate)
                    .Select(a => parameter.WithPicture ? a : WithoutPictures(a));
                return Page(found, parameter.Skip ?? 0, parameter.Take ?? 0);
            });

            router.Post(prefix, AnomalyRoute.UpdateAnomalyState, call =>
            {
                var anomaly = Visible(store, call).FirstOrDefault(a => a.Id == call.Id(0)) ?? throw ApiException.NotFound("Anomaly");
                anomaly.State = call.Enum<AnomalyState>(1);
                anomaly.TreatedDate = anomaly.State == AnomalyState.Treated ? DateTime.UtcNow : null;
                return Router.NoContent;
            });

            router.Post(InventoryRoute.RoutePrefix, InventoryRoute.CreateOrUpdate, call =>
            {
                var sent = call.Body<Inventory>() ?? throw ApiException.Bad("Body", "The inventory is required.");
                var booking = BookingEndpoints.Visible(store, call, sent.Booking?.Id ?? Guid.Empty);
                var inventory = store.Inventories.FirstOrDefault(i => i.Id == sent.Id && sent.Id != Guid.Empty)
                                ?? store.Inventories.FirstOrDefault(i => i.Booking?.Id == booking.Id && i.InventoryType == sent.InventoryType);
                if (inventory == null)
                {
                    inventory = new Inventory { Id = Guid.NewGuid(), Booking = booking, InventoryType = sent.InventoryType };
                    inventory.EditedBy.CreatedDate = DateTime.UtcNow;
                    store.Inventories.Add(inventory);
                }
                inventory.InteriorNote = sent.InteriorNote;
                inventory.ExteriorNote = sent.ExteriorNote;
                inventory.EnergyPercentage = sent.EnergyPercentage;
                inventory.Kilometers = sent.Kilometers;
                inventory.ListAnomaly = (sent.ListAnomaly ?? new List<Anomaly>()).Select(a =>
                {
                    a.BookingId = booking.Id;
                    a.VehicleId = booking.Vehicle.Id;
                    a.InventoryType = sent.InventoryType;
                    return Save(call, a);
                }).ToList();
                inventory.AnomalyCount = inventory.ListAnomaly.Count;
                // The odometer read at the inventory is the vehicle's.
                if (sent.Kilometers is int kilometers && kilometers > (booking.Vehicle.Kilometers ?? 0))
                {
                    booking.Vehicle.Kilometers = kilometers;
                }
                if (sent.EnergyPercentage != null)
                {
                    booking.Vehicle.EnergyPercentageLeft = sent.EnergyPercentage;
                }
                return inventory;
            });

            router.Get(InventoryRoute.RoutePrefix, InventoryRoute.ListFromBooking, call =>
            {
                var booking = BookingEndpoints.Visible(store, call, call.Id(0));
                return store.Inventories.Where(i => i.Booking?.Id == booking.Id).OrderBy(i => i.EditedBy.CreatedDate).ToList();
            });
        }

        /// <summary>
        /// The anomalies of the caller's vehicles and bookings, of the fleet they manage, or that
        /// they declared.
        /// </summary>
        private static IEnumerable<Anomaly> Visible(Store store, Call call)
        {
            var me = call.Me.Person.Id;
            var vehicles = store.Vehicles.Where(v => v.PersonId == me || VehicleEndpoints.Manages(store, call.Me, v)).Select(v => v.Id)
                                .Concat(store.Bookings.Where(b => b.Person?.Id == me).Select(b => b.Vehicle.Id)).ToHashSet();
            return store.Anomalies.Where(a => a.PersonId == me || (a.VehicleId is Guid vehicleId && vehicles.Contains(vehicleId)));
        }

        private static Anomaly WithoutPictures(Anomaly anomaly) => new Anomaly
        {
            Id = anomaly.Id, State = anomaly.State, Localization = anomaly.Localization, Comment = anomaly.Comment, IsBlocking = anomaly.IsBlocking,
            InventoryType = anomaly.InventoryType, TypeAnomaly = anomaly.TypeAnomaly, PersonId = anomaly.PersonId, PersonFullName = anomaly.PersonFullName,
            VehicleId = anomaly.VehicleId, VehicleDisplayedRegistrationNumber = anomaly.VehicleDisplayedRegistrationNumber, BookingId = anomaly.BookingId,
            BookingCode = anomaly.BookingCode, TreatedDate = anomaly.TreatedDate, EditedBy = anomaly.EditedBy
        };

        private static void MapEcoDriving(Router router, Store store)
        {
            int? Average(IEnumerable<Booking> bookings)
            {
                var scores = bookings.Select(b => b.EcoDrivingScore?.EcoDrivingTotalScore).Where(s => s != null).Select(s => s.Value).ToList();
                return scores.Any() ? (int)Math.Round(scores.Average()) : null;
            }

            // No score gives an empty answer, which the app reads as none.
            object Answer(int? average) => average == null ? Router.NoContent : average.Value;

            router.Get(EcoDrivingScoreRoute.RoutePrefix, EcoDrivingScoreRoute.GetCurrentAverage, call =>
                Answer(Average(store.Bookings.Where(b => b.Person?.Id == call.Me.Person.Id && b.Status == BookingStatus.Completed && b.Vehicle?.IsEFleet != true))));

            router.Get(EcoDrivingScoreRoute.RoutePrefix, EcoDrivingScoreRoute.GetEFleetCurrentAverage, call =>
                Answer(Average(store.Bookings.Where(b => b.Person?.Id == call.Me.Person.Id && b.Status == BookingStatus.Completed && b.Vehicle?.IsEFleet == true))));

            // A tip for each kind of driving the booking was penalised for, in the caller's language.
            router.Get(EcoDrivingTipRoute.RoutePrefix, EcoDrivingTipRoute.GetTipsFromBookingId, call =>
            {
                var booking = BookingEndpoints.Visible(store, call, call.Id(0));
                var score = booking.EcoDrivingScore;
                var types = new List<EcoDrivingType> { EcoDrivingType.General };
                if (score?.EcoPenaltyBrake > 0) types.Add(EcoDrivingType.Braking);
                if (score?.EcoPenaltyAcceleration > 0) types.Add(EcoDrivingType.Acceleration);
                if (score?.EcoPenaltyTurningRadius > 0) types.Add(EcoDrivingType.Turns);
                if (score?.EcoPenaltyStop > 0) types.Add(EcoDrivingType.Stop);
                var language = call.Me.Person.Language?.Code;
                return store.EcoDrivingTips.Where(t => t.IsActive && types.Contains(t.Type))
                            .GroupBy(t => t.Type)
                            .ToDictionary(g => g.Key, g =>
                            {
                                var tip = g.First();
                                return tip.EcoDrivingTipLanguaguesList?.FirstOrDefault(l => l.Language?.Code == language)?.Content
                                       ?? tip.EcoDrivingTipLanguaguesList?.FirstOrDefault()?.Content ?? tip.Name;
                            });
            });
        }

        /// <summary>
        /// Test-only calls, mapped only when Server:TestPaymentEnabled is set: the answer the next card
        /// payment of an invoice gets, and a card registered on a contract.
        /// </summary>
        public static void MapTestPayment(WebApplication app, Store store)
        {
            app.MapPost("/test/payment/invoice/{invoiceId:guid}/{paid:bool}", (Guid invoiceId, bool paid) =>
            {
                lock (store)
                {
                    if (store.Invoices.All(i => i.Id != invoiceId))
                    {
                        return Results.NotFound();
                    }
                    store.PaymentResults[invoiceId] = paid;
                    return Results.Ok();
                }
            });
            app.MapPost("/test/payment/card/{contractId:guid}", (Guid contractId) =>
            {
                lock (store)
                {
                    var contract = store.Contract(contractId);
                    if (contract == null)
                    {
                        return Results.NotFound();
                    }
                    var card = new Card { Id = store.Cards.Count + 1, Number = "XXXX XXXX XXXX 4242", ExpirationMonth = 12, ExpirationYear = (short)(DateTime.UtcNow.Year + 2) };
                    card.ExpirationCard = $"{card.ExpirationMonth:D2}/{card.ExpirationYear}";
                    store.Cards[contractId] = card;
                    contract.HermesCardId = card.Id;
                    return Results.Ok();
                }
            });
        }
    }

    /// <summary>
    /// The payment provider's side of card registration, which this server does not reach: a plain
    /// page that registers nothing and sends the browser back.
    /// </summary>
    public static class PaymentPage
    {
        public const string Path = "/payment/card";
        public const string ReturnPath = "/payment/return";

        public static void Map(WebApplication app)
        {
            app.MapGet(Path, (HttpContext context) =>
            {
                context.Response.Headers.Location = ReturnPath + "?registered=false";
                return Results.Content("<!DOCTYPE html><html><body><p>Card payment is not available here; no card was registered.</p></body></html>", "text/html", null, 302);
            });
            app.MapGet(ReturnPath, () => Results.Content("<!DOCTYPE html><html><body><p>Back from the payment page.</p></body></html>", "text/html"));
        }
    }

    /// <summary>
    /// A one-page PDF of text lines.
    /// </summary>
    public static class Pdf
    {
        public static byte[] Write(IEnumerable<string> lines)
        {
            var text = new StringBuilder("BT /F1 12 Tf 50 790 Td 16 TL\n");
            foreach (var line in lines)
            {
                var escaped = new string(line.Select(c => c < 128 ? c : '?').ToArray()).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
                text.Append('(').Append(escaped).Append(") '\n");
            }
            text.Append("ET");
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 5 0 R >> >> /Contents 4 0 R >>",
                $"<< /Length {text.Length} >>\nstream\n{text}\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
            foreach (var offset in offsets)
            {
                pdf.Append($"{offset:D10} 00000 n \n");
            }
            pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}
