/*
 * A list cell that shows one string: setting Text stores it in a bindable property whose change
 * callback copies it into the cell's Label.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FenteVel.Mobile.UI.Control.Cell
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EmptyCell : DaldeZo.Library.Mobile.UI.Views.ViewCellBase
    {
        public EmptyCell()
        {
            // Must run before Text is set, because the change callback writes into Label.
            InitializeComponent();
        }

        #region PROPERTIES
        #region Text
        /// <summary>
        /// The default binding mode is OneTime, so a binding fills Text once and ignores later
        /// source changes.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.CreateAttached("Text", typeof(string), typeof(EmptyCell), default,
#pragma warning disable CS0184 // 对象的类型与模式匹配中的类型无法匹配
                                                        BindingMode.OneTime, default, (bindable, oldValue, newValue) =>
                                                        {
                                                            ((bindable as EmptyCell).Label as Xamarin.Forms.Label).Text = newValue as string;
                                                        }, default, default);
#pragma warning restore CS0184 // 对象的类型与模式匹配中的类型无法匹配
        public string Text
        {
            get => (string)GetValue(TextProperty);
            // Goes through SetValue so the change callback fires.
            set => SetValue(TextProperty, value);
        }
        #endregion

        #endregion
    }
}
