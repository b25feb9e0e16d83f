/*
 * Extends the shared contracts module so the personal contract form page is both a transient
 * dependency and a navigation target paired with its view model.
 */
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Model;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.UI.Helpers;
using DaldeZo.Library.Mobile.UI.Module;
using FenteVel.Mobile.Features.MyContracts;
using DaldeZo.Library.Mobile.Navigation;

namespace FenteVel.Mobile.UI.Feature.MyContracts
{
    public class MyContractsModule : FenteVel.Mobile.Features.MyContracts.MyContractsModule,  IUiModule, IDefinition
    {
        public MyContractsModule() : base()
        {
            DependencyDefinitions.AddTransient<PersonalContractFormPage>();
            // The property initializer runs before this constructor body, so NavigationDefinitions
            // is already set when this line runs.
            NavigationDefinitions.AddNavigation<PersonalContractFormPage, PersonalContractFormPageViewModel>("PersonalContractForm");
        }
        public Definitions<NavigationDefinition> NavigationDefinitions { get; } = new Definitions<NavigationDefinition>();
        /// <summary>
        /// No dialogs are defined, and this returns null rather than an empty set.
        /// </summary>
        public Definitions<DialogDefinition> DialogDefinitions => null;
    }
}
