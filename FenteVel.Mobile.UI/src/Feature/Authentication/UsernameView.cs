/*
 * Username entry view bound to a UsernameViewModel, which lets callers move keyboard focus onto or
 * off its entry field.
 */
using FenteVel.Mobile.Features.Authentication;
using FenteVel.Mobile.Features.Authentication.Resources;
using DaldeZo.Library.Mobile.UI.Controls;
using DaldeZo.Library.Mobile.UI.NewViews;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.Authentication
{
    using global::System;
    using global::Xamarin.Forms.Xaml;

    [global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class UsernameView : ViewBase<UsernameViewModel>
    {
        public UsernameView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns false when the entry field is null; otherwise returns whether the entry took
        /// focus.
        /// </summary>
        public bool Focus() => UserNameRenvatorEntry?.Focus() ?? false;

        /// <summary>
        /// Does nothing when the entry field is null.
        /// </summary>
        public void Unfocus() => UserNameRenvatorEntry?.Unfocus();
    }
}
