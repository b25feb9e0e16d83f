/*
 * Extends the shared HtmlModule for the UI layer by pairing the HtmlPopup dialog with
 * HtmlPopupViewModel under the key "Html", and offers no navigation definitions.
 */
namespace FenteVel.Mobile.UI.Common.Html
{
	using FenteVel.Mobile.Common.Html;
	using DaldeZo.Library.Mobile.Model;
	using DaldeZo.Library.Mobile.Model.Collections;
	using DaldeZo.Library.Mobile.Navigation;
	using DaldeZo.Library.Mobile.UI.Helpers;
	using DaldeZo.Library.Mobile.UI.Module;

	public class HtmlModule : FenteVel.Mobile.Common.Html.HtmlModule, IUiModule, IDefinition
	{
		#region Constructor

		public HtmlModule()
		{
			// The property initializer has already run before this constructor body, so
			// DialogDefinitions is non-null here.
			DialogDefinitions.AddDialog<HtmlPopup, HtmlPopupViewModel>("Html");
		}

        #endregion Constructor

        #region Properties

        public Definitions<DialogDefinition> DialogDefinitions { get; } =
			new Definitions<DialogDefinition>();

		public Definitions<NavigationDefinition> NavigationDefinitions =>
			null;

		#endregion PROPERTIES
	}
}
