/*
 * Defines a compiled-XAML content view whose only code loads the controls declared in its markup.
 */
using Microsoft.Extensions.DependencyInjection;
using DaldeZo.Library.Mobile.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Feature.Conversations
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class ConversationsView : ContentViewBase
  {
    #region constructors

      public ConversationsView()
      {
          // Builds the elements declared in the paired XAML; without this call the view would show
          // nothing.
          InitializeComponent();
      }

      #endregion // constructors
  }
}
