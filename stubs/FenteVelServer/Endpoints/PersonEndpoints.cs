// Stand-in for the FenteVel Web API: the signed-in person (V1/Person, V1/PersonBadge, V1/PersonConnection), the site and its customer (V1/Site, V1/Signin, V1/Language) and organizations (V1/Organization).
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.WebApi.Route.V1;

namespace FenteVelServer.Endpoints
{
    /// <summary>
    /// Registers route handlers on the given Router, all closing over one shared Store, so every
    /// call reads and changes the same account, site and organization objects. Most handlers act on
    /// the calling account (call.Me); only the site parameter, the privacy-policy file and the
    /// language list are registered as anonymous. Update first checks the names, then resolves the
    /// default parking and contract only among those the Store gives for the account, and requires
    /// an activity center when the contract's organization asks for one. All of these checks throw
    /// before any field is written. Only then does it copy the sent fields, merge driver licenses
    /// by id or type and call Store.Refresh. The organization routes go through the local Mine
    /// helper, which answers not found for any organization the caller does not belong to.
    /// </summary>
    public static class PersonEndpoints
    {
        public static void Map(Router router, Store store)
        {
            MapPerson(router, store);
            MapSite(router, store);
            MapOrganization(router, store);
        }

        private static void MapPerson(Router router, Store store)
        {
            const string prefix = PersonRoute.RoutePrefix;

            router.Get(prefix, PersonRoute.GetCurrentPerson, call =>
            {
                store.Refresh(call.Me);
                return call.Me.Person;
            });

            router.Post(prefix, PersonRoute.CreateOrUpdateCurrentPerson, call =>
            {
                var sent = call.Body<Person>() ?? throw ApiException.Bad("Body", "The person is required.");
                Update(store, call.Me, sent);
                return call.Me.Person;
            });

            router.Get(prefix, PersonRoute.GetCurrentPersonDriverLicense, call =>
            {
                var id = call.Id(0);
                return call.Me.Person.ListPersonDriverLicense?.FirstOrDefault(l => l.Id == id) ?? throw ApiException.NotFound("Driver license");
            });

            // The person's id and "FirstName-LastName" (the app shows the part before the first
            // '-'); an e-mail nobody has answers an empty id, which the app reads as "not found".
            router.Get(prefix, PersonRoute.GetFromEmail, call =>
            {
                var person = store.AccountByEmail(call.Text(0))?.Person;
                return person == null ? default : new KeyValuePair<Guid, string>(person.Id, person.FirstName + "-" + person.LastName);
            });

            router.Delete(prefix, PersonRoute.RequestDeletePerson, call =>
            {
                // The account can no longer sign in; its data stays for the managers to purge.
                call.Me.DeletionRequested = true;
                call.Me.Person.RegistrationStatus = PersonRegistrationStatus.Inactive;
                return Router.NoContent;
            });

            router.Post(prefix, PersonRoute.SearchSubscribersForBookingAssistant, call =>
            {
                if (!call.Me.Person.IsAssistant)
                {
                    throw new ApiException(403, "Person", "Only a booking assistant may search subscribers.");
                }
                var parameter = call.Body<PersonSearchParameter>() ?? new PersonSearchParameter();
                var organizations = store.OrganizationsOf(call.Me).Select(o => o.Id).ToHashSet();
                var search = parameter.SearchValue?.Trim() ?? string.Empty;
                var found = store.Accounts
                    .Where(a => a != call.Me && !a.DeletionRequested && store.OrganizationsOf(a).Any(o => organizations.Contains(o.Id)))
                    .Select(a => a.Person)
                    .Where(p => search.Length == 0
                                || (p.FirstName + " " + p.LastName).Contains(search, StringComparison.OrdinalIgnoreCase)
                                || (p.LastName + " " + p.FirstName).Contains(search, StringComparison.OrdinalIgnoreCase)
                                || (p.Email ?? string.Empty).Contains(search, StringComparison.OrdinalIgnoreCase))
                    .OrderBy(p => p.LastName).ThenBy(p => p.FirstName)
                    .Skip(parameter.Skip ?? 0).Take(parameter.Take ?? 20)
                    .Cast<PersonBase>()
                    .ToList();
                return found;
            });

            router.Post(prefix, PersonRoute.AcceptCarpoolingPreferences, call =>
            {
                call.Me.Person.AcceptedCarpoolingPreferences = true;
                return Router.NoContent;
            });

            router.Post(prefix, PersonRoute.AcceptCarpoolingDestination, call =>
            {
                call.Me.Person.AcceptedCarpoolingDestination = true;
                return Router.NoContent;
            });

            router.Get(PersonBadgeRoute.RoutePrefix, PersonBadgeRoute.ListCurrentBadge, call => call.Me.Badges);

            router.Put(PersonConnectionRoute.RoutePrefix, PersonConnectionRoute.UpdateCurrentConnection, call =>
            {
                var sent = call.Body<PersonConnection>() ?? throw ApiException.Bad("Body", "The connection is required.");
                var connection = call.Me.Connections.LastOrDefault(c => c.Id == sent.Id)
                                 ?? call.Me.Connections.LastOrDefault(c => c.TokenExpiration == call.Session.Expiration)
                                 ?? throw ApiException.NotFound("Connection");
                connection.ApplicationTokenPush = sent.ApplicationTokenPush ?? connection.ApplicationTokenPush;
                connection.ApplicationVersion = sent.ApplicationVersion ?? connection.ApplicationVersion;
                connection.DeviceName = sent.DeviceName ?? connection.DeviceName;
                connection.DeviceVersion = sent.DeviceVersion ?? connection.DeviceVersion;
                connection.LastActivityDate = DateTime.UtcNow;
                return Router.NoContent;
            });
        }

        /// <summary>
        /// What the person may change about themselves. Parking and contract must be among theirs.
        /// </summary>
        private static void Update(Store store, Account account, Person sent)
        {
            if (string.IsNullOrWhiteSpace(sent.FirstName))
            {
                throw ApiException.Bad(nameof(Person.FirstName), "The first name is required.");
            }
            if (string.IsNullOrWhiteSpace(sent.LastName))
            {
                throw ApiException.Bad(nameof(Person.LastName), "The last name is required.");
            }
            var person = account.Person;
            var parking = person.DefaultParking;
            if (sent.DefaultParking != null && parking?.Id != sent.DefaultParking.Id)
            {
                parking = store.ParkingsOf(account).FirstOrDefault(p => p.Id == sent.DefaultParking.Id)
                          ?? throw ApiException.Bad(nameof(Person.DefaultParking), "This parking is not open to you.");
            }
            var contract = person.DefaultContract;
            if (sent.DefaultContract != null && contract?.Id != sent.DefaultContract.Id)
            {
                contract = store.ContractsOf(account).FirstOrDefault(c => c.Id == sent.DefaultContract.Id)
                           ?? throw ApiException.Bad(nameof(Person.DefaultContract), "This contract is not yours.");
            }
            if (contract?.Organization?.RegistrationActivityCenterEnabled == true && string.IsNullOrWhiteSpace(sent.ActivityCenter))
            {
                throw ApiException.Bad(nameof(Person.ActivityCenter), contract.Organization.ActivityCenterDescription + " is required.");
            }
            person.DefaultParking = parking;
            person.DefaultContract = contract;
            if (sent.Language != null)
            {
                person.Language = store.Languages.FirstOrDefault(l => l.Id == sent.Language.Id || l.Code == sent.Language.Code) ?? person.Language;
            }
            person.FirstName = sent.FirstName;
            person.LastName = sent.LastName;
            person.FullName = sent.FirstName + " " + sent.LastName;
            person.GenderType = sent.GenderType;
            person.PhoneNumberCountry = sent.PhoneNumberCountry;
            person.PhoneNumber = sent.PhoneNumber;
            person.ActivityCenter = sent.ActivityCenter;
            person.ActivityCenterComplement = sent.ActivityCenterComplement;
            person.SendMail = sent.SendMail;
            person.EnableAdministrationEmails = sent.EnableAdministrationEmails;
            person.EnableBookingEmails = sent.EnableBookingEmails;
            person.EnableVehicleEmails = sent.EnableVehicleEmails;
            person.EnableTicketEmails = sent.EnableTicketEmails;
            person.EnableAtypicalBookingEmails = sent.EnableAtypicalBookingEmails;
            person.EcoDrivingEnabled = sent.EcoDrivingEnabled;
            person.PrivacyModeEnabled = sent.PrivacyModeEnabled;
            person.PrivacyModeDateTime = sent.PrivacyModeEnabled ? person.PrivacyModeDateTime ?? DateTime.UtcNow : null;
            person.IsDriver = sent.IsDriver;
            person.FirstArea = sent.FirstArea != null ? store.Parking(sent.FirstArea.Id) ?? sent.FirstArea : null;
            person.SecondArea = sent.SecondArea != null ? store.Parking(sent.SecondArea.Id) ?? sent.SecondArea : null;
            person.TripDuration = sent.TripDuration;
            person.TripDistance = sent.TripDistance;
            person.CarpoolingDetourTolerance = sent.CarpoolingDetourTolerance;
            person.AcceptedAutomaticallyCarpoolersRequest = sent.AcceptedAutomaticallyCarpoolersRequest;
            person.DefaultCultureUnitSystem = sent.DefaultCultureUnitSystem ?? person.DefaultCultureUnitSystem;
            if (sent.Picture != null)
            {
                person.Picture = sent.Picture;
                person.PictureName = sent.PictureName;
            }
            var licenses = person.ListPersonDriverLicense ?? new List<PersonDriverLicense>();
            if (sent.ListPersonDriverLicenseToDelete != null)
            {
                licenses.RemoveAll(l => sent.ListPersonDriverLicenseToDelete.Contains(l.Type));
            }
            foreach (var license in sent.ListPersonDriverLicense ?? new List<PersonDriverLicense>())
            {
                var kept = licenses.FirstOrDefault(l => (license.Id != Guid.Empty && l.Id == license.Id) || l.Type == license.Type);
                if (kept == null)
                {
                    license.Id = license.Id == Guid.Empty ? Guid.NewGuid() : license.Id;
                    licenses.Add(license);
                    continue;
                }
                kept.Name = license.Name;
                kept.Number = license.Number;
                kept.Country = license.Country;
                kept.Date = license.Date;
                kept.Category = license.Category;
                kept.IsDriverLicenseB = license.IsDriverLicenseB;
                kept.LicenseContent = license.LicenseContent ?? kept.LicenseContent;
            }
            person.ListPersonDriverLicense = licenses;
            person.EditedBy.UpdatedDate = DateTime.UtcNow;
            store.Refresh(account);
        }

        private static void MapSite(Router router, Store store)
        {
            router.Get(SiteRoute.RoutePrefix, SiteRoute.GetCustomer, call => store.Customer);

            // The sign-in pages ask these before anyone is signed in; the url is the app's front URL,
            // which this single-site server answers for whatever it is.
            router.Post(SiteRoute.RoutePrefix, SiteRoute.GetSiteParameterFromCustomerUrl, call =>
            {
                var parameter = store.SiteParameter;
                parameter.SiteId = store.Site.Id;
                parameter.SsoDefinitionId = store.Customer?.SsoDefinitionId;
                parameter.PrivacyPolicy ??= new PrivacyPolicy();
                parameter.PrivacyPolicy.HasFile = PrivacyPolicyFile(store) != null;
                return parameter;
            }, anonymous: true);

            router.Post(SiteRoute.RoutePrefix, SiteRoute.GetPrivacyPolicyFileFromCustomerUrl, call => PrivacyPolicyFile(store), anonymous: true);

            router.Get(SigninRoute.RoutePrefix, SigninRoute.GetToSFile, call =>
            {
                var siteId = call.Id(0);
                var organization = store.Organization(call.Id(1));
                if (siteId != store.Site.Id || organization == null)
                {
                    throw ApiException.NotFound("Terms of service");
                }
                return organization.OrganizationDocumentations?.FirstOrDefault(d => d.FileType == OrganizationFileType.TermsOfService)?.Content
                       ?? throw ApiException.NotFound("Terms of service");
            });

            router.Get(LanguageRoute.RoutePrefix, LanguageRoute.List, call => store.Languages, anonymous: true);
        }

        private static byte[] PrivacyPolicyFile(Store store)
            => store.Organizations.SelectMany(o => o.OrganizationDocumentations ?? new List<OrganizationDocumentation>())
                    .FirstOrDefault(d => d.FileType == OrganizationFileType.DataProtectionPrivacyPolicy)?.Content;

        private static void MapOrganization(Router router, Store store)
        {
            const string prefix = OrganizationRoute.RoutePrefix;

            Organization Mine(Call call, int index)
            {
                var id = call.Id(index);
                return store.OrganizationsOf(call.Me).FirstOrDefault(o => o.Id == id) ?? throw ApiException.NotFound("Organization");
            }

            router.Get(prefix, OrganizationRoute.GetOrganization, call => Mine(call, 0));

            router.Get(prefix, OrganizationRoute.ListActivityCenters, call =>
            {
                var organization = Mine(call, 0);
                return new KeyValuePair<Tuple<OrganizationActivityCenterFormat, string>, List<OrganizationActivityCenter>>(
                    Tuple.Create(organization.ActivityCenterFormat, organization.ActivityCenterDescription),
                    organization.OrganizationActivityCenters ?? new List<OrganizationActivityCenter>());
            });

            // The list leaves the contents out; GetDocumentationContent gives them one at a time.
            router.Get(prefix, OrganizationRoute.ListCurrentDocumentation, call =>
                (Mine(call, 0).OrganizationDocumentations ?? new List<OrganizationDocumentation>())
                    .Where(d => d.FileType != OrganizationFileType.Logo)
                    .Select(d => new OrganizationDocumentation { Id = d.Id, OrganizationId = d.OrganizationId, FileType = d.FileType, Name = d.Name })
                    .ToList());

            router.Get(prefix, OrganizationRoute.GetDocumentationContent, call =>
            {
                var id = call.Id(0);
                var document = store.OrganizationsOf(call.Me).SelectMany(o => o.OrganizationDocumentations ?? new List<OrganizationDocumentation>())
                                    .FirstOrDefault(d => d.Id == id) ?? throw ApiException.NotFound("Document");
                if (call.Has(1) && document.FileType != call.Enum<OrganizationFileType>(1))
                {
                    throw ApiException.NotFound("Document");
                }
                return document.Content;
            });

            router.Get(prefix, OrganizationRoute.PrivacyPolicyUrl, call => Mine(call, 0).PrivacyPolicyUrl);

            router.Get(prefix, OrganizationRoute.ListReasons, call => Mine(call, 0).OrganizationReasons ?? new List<OrganizationReason>());
        }
    }
}
