/*
 * A popup bound to HtmlPopupViewModel whose compiled XAML layout is loaded on construction.
 */
using FenteVel.Mobile.Common.Html;
using FenteVel.Mobile.UI.Common.Popup;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Common.Html
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HtmlPopup : Popup<HtmlPopupViewModel>
    {
        /// <summary>
        /// The optional parameter goes unchanged to the Popup base constructor, and is null when
        /// omitted.
        /// </summary>
        public HtmlPopup(Object parameter = null) : base(parameter)
        {
            // Builds the controls declared in the XAML.
            InitializeComponent();
        }
    }
}
