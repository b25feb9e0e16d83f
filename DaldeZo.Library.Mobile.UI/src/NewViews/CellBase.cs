/*
 * Serves as the base for list cells that follow a cell view model. When the binding context
 * implements ICellObservable, OnBindingContextChanged binds the cell's ViewState to the context's
 * ViewState and its Command to the context's TapCommand. Later changes to either property come
 * back through OnPropertyChanged. A ViewState change moves the cell to the visual state named
 * after the enum value, and a Command change calls an overridable hook.
 */
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.NewViewModel;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace DaldeZo.Library.Mobile.UI.NewViews
{
    public abstract class CellBase : ContentView, ICommandElement
    {
        public static readonly BindableProperty CommandParameterProperty =
           BindableProperty.Create(
               nameof(CommandParameter),
               typeof(object),
               typeof(CellBase));

        /// <summary>
        /// Command changes also go, with their old and new values, to the ICommandElement changing
        /// and changed callbacks, in addition to the OnPropertyChanged route below.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(
                nameof(Command),
                typeof(ICommand),
                typeof(CellBase),
                null,
                BindingMode.OneWay,
                null,
                (bo, ov, nv) => ((ICommandElement)bo).OnCommandChanged(ov, nv),
                (bo, ov, nv) => ((ICommandElement)bo).OnCommandChanging(ov, nv));

        /// <summary>
        /// Typed as Enum so that a value of any enum type can be bound.
        /// </summary>
        public static readonly BindableProperty ViewStateProperty =
            BindableProperty.Create(
                nameof(ViewState),
                typeof(Enum),
                typeof(CellBase),
                null);

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        public Enum ViewState
        {
            get => (Enum)GetValue(ViewStateProperty);
            set => SetValue(ViewStateProperty, value);
        }

        /// <summary>
        /// This is null whenever the binding context does not implement ICellObservable.
        /// </summary>
        protected ICellObservable CellObservable => BindingContext as ICellObservable;

        protected virtual void OnCommandChanged()
        {
        }

        /// <summary>
        /// For example, a ViewState of Loading goes to the visual state "Loading". A null state
        /// leaves the current visual state as it is.
        /// </summary>
        protected virtual void OnViewStateChanged()
        {
            if (ViewState != null)
            {
                VisualStateManager.GoToState(this, ViewState.ToString());
            }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // If the new context is not an ICellObservable, no bindings are set here.
            if (CellObservable == null)
                return;

            // nameof gives only the member name, so the paths are "ViewState" and "TapCommand",
            // read from the current binding context.
            SetBinding(ViewStateProperty, new Binding(nameof(CellObservable.ViewState)));
            SetBinding(CommandProperty, new Binding(nameof(CellObservable.TapCommand)));
        }

        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(ViewState):
                    OnViewStateChanged();
                    break;
                case nameof(Command):
                    OnCommandChanged();
                    break;
            }
        }

        /// <summary>
        /// Does nothing by default. Its signature fits EventHandler, so subclasses can override it
        /// to react to a command's CanExecuteChanged.
        /// </summary>
        public virtual void CanExecuteChanged(object sender, EventArgs e) { }
    }

    public abstract class CellBase<TCellViewModel> : CellBase
        where TCellViewModel : class, ICellObservable
    {
        /// <summary>
        /// Hides the base member with a typed view of the binding context. It is null when the
        /// context is not a TCellViewModel.
        /// </summary>
        protected TCellViewModel CellObservable => BindingContext as TCellViewModel;
    }
}
