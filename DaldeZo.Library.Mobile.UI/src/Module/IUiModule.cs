/*
 * Extends the definition contract with two read-only collections, one of dialog definitions and
 * one of navigation definitions, so one module object carries both kinds of entries.
 */
using DaldeZo.Library.Mobile.Model;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.UI.Controls.Charts;
using DaldeZo.Library.Mobile.UI.Controls.Images;
using DaldeZo.Library.Mobile.UI.Converters;
using DaldeZo.Library.Mobile.UI.Module;
using DaldeZo.Library.Mobile.UI.Navigation;
using DaldeZo.Library.Mobile.UI.Views;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Xamarin.CommunityToolkit.Helpers;

namespace DaldeZo.Library.Mobile.UI.Module
{
    public interface IUiModule : IDefinition
    {
        /// <summary>
        /// Both properties are get-only, so callers cannot replace either collection through this
        /// interface.
        /// </summary>
        Definitions<DialogDefinition> DialogDefinitions { get; }
        Definitions<NavigationDefinition> NavigationDefinitions { get; }
    }
}
