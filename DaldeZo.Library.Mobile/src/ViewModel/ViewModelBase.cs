using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.NewViewModel;

namespace DaldeZo.Library.Mobile.ViewModel
{
	/// <summary>
	/// Base of the old-generation view models: the start, resume and stop logic and the sub view
	/// models of <see cref="NewViewModel.ViewModelBase"/>, under the names these view models use
	/// (<see cref="InitializeAsync()"/> and <see cref="UpdateAsync()"/> without parameter,
	/// <see cref="Set{T}"/>, <see cref="RaisePropertyChanged"/>...).
	/// </summary>
	public abstract class ViewModelBase : NewViewModel.ViewModelBase
	{
		private ICommand _backCommand;
		private bool _isChangingViewState;

		/// <param name="resumeCommandMode">The start mode when null.</param>
		protected ViewModelBase(CommandMode startCommandMode = CommandMode.Safe, CommandMode? resumeCommandMode = null, bool handleActivityVisibility = true)
			: base(startCommandMode, resumeCommandMode ?? startCommandMode, handleActivityVisibility)
		{
		}

		/// <param name="setBackCommand">Gives <see cref="BackCommand"/> a command that goes back to the previous page.</param>
		protected ViewModelBase(bool setBackCommand) : this()
		{
			if (setBackCommand)
				this.BackCommand = CommandFactory.CreateCommand(() => Injector.GetInstance<INavigationViewService>().PopAnyAsync());
		}

		public ICommand BackCommand
		{
			get => this._backCommand;
			protected set => this.SetProperty(ref this._backCommand, value);
		}

		/// <summary>
		/// Sets <see cref="NewViewModel.ViewModelBase.ViewState"/> and waits for
		/// <see cref="OnViewStateChanged"/>; nothing happens when the state is already this one.
		/// </summary>
		public async Task ChangeViewStateAsync(Enum viewState)
		{
			if (Equals(this.ViewState, viewState))
				return;

			this._isChangingViewState = true;
			try
			{
				this.ViewState = viewState;
			}
			finally
			{
				this._isChangingViewState = false;
			}

			await this.OnViewStateChanged();
		}

		public void RaisePropertyChanged(string propertyName) => this.OnPropertyChanged(propertyName);

		protected bool Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
			=> this.SetProperty(ref field, value, propertyName);

		/// <inheritdoc cref="ViewModelExtensions.SetAndEditProperty{TProp, TState}"/>
		protected bool SetAndEditProperty<TProp, TState>(IStateEditorManager<TState> stateEditorManager, ref TProp backingField,
			TProp stateProperty, TProp newValue, [CallerMemberName] string propertyName = null)
			=> ViewModelExtensions.SetAndEditProperty(this, stateEditorManager, ref backingField, stateProperty, newValue, propertyName);

		/// <summary>
		/// Called first, each time the view model starts or resumes.
		/// </summary>
		protected virtual void InitializeOnceInCycle()
		{
		}

		protected virtual Task InitializeAsync() => Task.CompletedTask;

		protected override Task InitializeAsync(object parameter)
		{
			this.InitializeOnceInCycle();
			return this.InitializeAsync();
		}

		/// <summary>
		/// Called after each change of <see cref="NewViewModel.ViewModelBase.ViewState"/>; the
		/// setter does not wait for it, <see cref="ChangeViewStateAsync"/> does.
		/// </summary>
		protected virtual Task OnViewStateChanged() => Task.CompletedTask;

		protected override void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);

			if (e.PropertyName == nameof(this.ViewState) && !this._isChangingViewState)
				this.OnViewStateChanged().SafeFireAndForget();
		}

		/// <summary>
		/// Adds the view models to the sub view models, started, resumed and stopped with this one.
		/// </summary>
		protected void RegisterSubViewModels(params IViewModel[] subViewModels)
		{
			foreach (var subViewModel in subViewModels)
				this.AddSubViewModel(subViewModel);
		}

		protected virtual Task UpdateAsync() => Task.CompletedTask;

		protected override Task UpdateAsync(object parameter)
		{
			this.InitializeOnceInCycle();
			return this.UpdateAsync();
		}
	}
}
