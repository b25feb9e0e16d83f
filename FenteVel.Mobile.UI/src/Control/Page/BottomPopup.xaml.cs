/*
 * Code-behind for a bottom popup that maps a message type, or a parameter object, onto its title,
 * description, image and two action buttons. Each constructor runs InitializeComponent first, then
 * binds a PopupViewModelBase and picks an SVG image. The overridden Update hooks copy the current
 * Title, Description, button texts and commands into the named XAML elements. A button is shown
 * only when it has both text and a command, so the text hook and the command hook each recompute
 * that button's visibility.
 */
using FenteVel.Mobile;
using FenteVel.Mobile.UI;
using FenteVel.Mobile.Control.Page;
using DaldeZo.Library.Mobile.UI;
using DaldeZo.Library.Mobile.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Control.Page
{
   [XamlCompilation(XamlCompilationOptions.Compile)]
   public partial class BottomPopup
   {
      public static readonly BindableProperty IconSourceProperty = BindableProperty.Create(nameof(IconSource), typeof(ImageSource), typeof(BottomPopup));
      public static readonly BindableProperty ImageProperty = BindableProperty.Create(nameof(Image), typeof(string), typeof(BottomPopup));

      readonly bool _canBeClosed = true;

      public BottomPopup(MessageType messageType = MessageType.Information)
      {
         this.InitializeComponent();

         this.SetImage(messageType);
      }

      public BottomPopup(BottomPopupParameter parameter)
      {
         this.InitializeComponent();

         // When _canBeClosed is true, title and description go to BindViewModel as arguments;
         // otherwise they are set on the popup first and the view model is bound without them.
         this._canBeClosed = parameter.CanBeClosed;
         this.ValidateActionWhenPopupDismissed = parameter.ValidateActionWhenPopupDismissed;

         if (this._canBeClosed == true)
         {
            this.BindViewModel<PopupViewModelBase>(parameter.Title, parameter.Description);
         }
         else
         {
            this.Title = parameter.Title;
            this.Description = parameter.Description;
            this.BindViewModel<PopupViewModelBase>();
         }

         // Runs after binding, so the Image change below reaches OnPropertyChanged and updates the
         // SVG container.
         this.SetImage(parameter.MessageType);

         this.ValidateText = parameter.ActionButtonText;
         this.CancelText = parameter.CancelButtonText;
         this.IconSource = parameter.IconSource;
         // A null CancelCommand leaves any command already set in place.
         if (parameter.CancelCommand is not null)
         {
            this.CancelCommand = parameter.CancelCommand;
         }
      }

      public ImageSource IconSource
      {
         get => (ImageSource)this.GetValue(BottomPopup.IconSourceProperty);
         set => this.SetValue(BottomPopup.IconSourceProperty, value);
      }

      public string Image
      {
         get => (string)this.GetValue(BottomPopup.ImageProperty);
         set => this.SetValue(BottomPopup.ImageProperty, value);
      }

      public View PopupContent
      {
         get => this.PopupTemplateContent.Content;
         set => this.PopupTemplateContent.Content = value;
      }

      protected override void OnPropertyChanged(string propertyName = null)
      {
         base.OnPropertyChanged(propertyName);

         // SetImage assigns Image, which arrives here and pushes the new path into ImageContainer.
         if (propertyName == nameof(BottomPopup.Image))
         {
            this.UpdateImage();
         }
      }

      protected override void UpdateCancelCommand()
      {
         if (this.CancelCommand is not null)
         {
            this.CancelTapGestureRecognizer.Command = this.CancelCommand;
         }

         this.SetCancelContainerVisibility();
      }

      protected override void UpdateCancelText()
      {
         this.CancelContainer.Text = this.CancelText;

         this.SetCancelContainerVisibility();
      }

      protected override void UpdateDescription()
      {
         // A blank description leaves the container's text and visibility as they were; this hook
         // never hides it.
         if (!string.IsNullOrWhiteSpace(this.Description))
         {
            this.DescriptionContainer.Text = this.Description;
            this.DescriptionContainer.IsVisible = true;
         }
      }

      protected override void UpdateTitle()
      {
         if (!string.IsNullOrWhiteSpace(this.Title))
         {
            this.TitleContainer.Text = this.Title;
            this.TitleContainer.IsVisible = true;
         }
      }

      protected override void UpdateValidateCommand()
      {
         if (this.ValidateCommand is not null)
         {
            this.ValidateContainer.Command = this.ValidateCommand;
         }

         this.SetValidateContainerVisibility();
      }

      protected override void UpdateValidateText()
      {
         this.ValidateContainer.Text = this.ValidateText;

         this.SetValidateContainerVisibility();
      }

      void SetCancelContainerVisibility()
      {
         // For example, CancelText "Annuler" with a null CancelCommand hides the cancel button
         // until a command arrives through UpdateCancelCommand.
         this.CancelContainer.IsVisible = !string.IsNullOrWhiteSpace(this.CancelText) && this.CancelCommand is not null;
      }

      void SetImage(MessageType messageType)
      {
         // Neutral hides the image view and leaves Image unset. Information selects the first
         // resource, and every other type selects the second.
         if (messageType == MessageType.Neutral)
         {
            this.ImageContentView.IsVisible = false;

            return;
         }

         this.Image = messageType == MessageType.Information ? "resource://FenteVel.Mobile.Image.GeGeHello.svg?assembly=FenteVel.Mobile" : "resource://FenteVel.Mobile.Image.GeGeWarning.svg?assembly=FenteVel.Mobile";
      }

      void SetValidateContainerVisibility()
      {
         this.ValidateContainer.IsVisible = !string.IsNullOrWhiteSpace(this.ValidateText) && this.ValidateCommand is not null;
      }

      void UpdateImage()
      {
         // A null or empty Image keeps the previous SvgSource rather than clearing it.
         if (!string.IsNullOrEmpty(this.Image))
         {
            this.ImageContainer.SvgSource = this.Image;
         }
      }
   }
}
