using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Manager;
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;

namespace DaldeZo.Library.Mobile.NewViewModel
{
	/// <summary>
	/// <para>
	/// A basic implementation of the <see cref="IViewModel"/>.
	/// </para>
	/// <para>
	/// Is also a <see cref="ObservableObject"/> and therefore have all the
	/// <see cref="ObservableObject.OnPropertyChanged(string)"/> logic included.
	/// Do not forget to call it for notifying properties changes to any subscriber mechanism.
	/// </para>
	/// <para>
	/// Has a <see cref="StartCommand"/>, a <see cref="ResumeCommand"/>
	/// and a <see cref="StopCommand"/> available.
	/// </para>
	/// <para>
	/// To be used, those following virtual protected methods needed to be overridden:
	/// <br/><see cref="InitializeAsync(object)"/> 
	/// <br/><see cref="UpdateAsync(object)"/>
	/// <br/><see cref="CleanUpAsync"/>
	/// <br/><see cref="InitializeSubViewModelAsync(IViewModel, object)"/> if you need to manipulate the sub view models when this ViewModel start.
	/// <br/><see cref="UpdateSubViewModelAsync(IViewModel, object)"/> if you need to manipulate the sub view models when this ViewModel resume.
	/// <br/><see cref="CleanUpSubViewModelAsync(IViewModel)"/> if you need to manipulate the sub view models when this ViewModel stop.
	/// </para>
	/// <para>
	/// Also have sub <see cref="ViewModelBase"/> mechanism.
	/// Using the <see cref="AddSubViewModel{TSubViewModel}()"/> and <see cref="RemoveSubViewModel(IViewModel)"/> method you
	/// are able to have a dynamic list of strongly typed <see cref="IViewModel"/>).
	/// Those instances will have their <see cref="IViewModel.StartCommand"/> executed initially:
	/// When the main <see cref="ViewModelBase"/> resumes all of their <see cref="IViewModel.ResumeCommand"/> will be
	/// executed (with the given parameter).
	/// </para>
	/// </summary>
	public abstract class ViewModelBase : ObservableObject, IViewModel
	{
		private bool _isInitialized;
		private ObservableCollection<IViewModel> _subViewModels;
		private Enum _viewState;

		/// <summary>
		/// Instantiate a new <see cref="ViewModelBase"/> with the given commandMode and useActivityHandler values.
		/// </summary>
		/// <param name="startCommandMode">Defines the way commands executions are managed for the start command.</param>
		/// <param name="resumeCommandMode">Defines the way commands executions are managed for the resume command.</param>
		/// <param name="handleActivityVisibility">Describes if this VM display an activity indicator while starting or updating asynchronously.</param>
		protected ViewModelBase(
			CommandMode startCommandMode = CommandMode.Safe,
			CommandMode resumeCommandMode = CommandMode.Safe,
			bool handleActivityVisibility = true)
		{
			StartCommand = CommandFactory.CreateCommand<object>(StartAsync, startCommandMode, handleActivityVisibility);
			ResumeCommand = CommandFactory.CreateCommand<object>(ResumeAsync, resumeCommandMode, handleActivityVisibility);
			// Stop uses the default mode and never shows the activity indicator, whatever mode was
			// chosen for Start and Resume.
			StopCommand = CommandFactory.CreateCommand(StopAsync, CommandMode.Default, false);
		}

		public bool IsInitialized
		{
			get => _isInitialized;
			private set => SetProperty(ref _isInitialized, value);
		}
		/// <inheritdoc/>
		public ICommand ResumeCommand { get; }
		/// <inheritdoc/>
		public ICommand StartCommand { get; }
		/// <inheritdoc/>
		public ICommand StopCommand { get; }
		/// <summary>
		/// The observable collection of strongly typed sub <see cref="ViewModelBase"/>.
		/// To have manageable sub <see cref="ViewModelBase"/> you can use <see cref="AddSubViewModel{TSubViewModel}()"/>,
		/// <see cref="AddSubViewModel{TSubViewModel}(TSubViewModel)"/>, <see cref="AddIfNeededAndLaunchSubViewModel{TSubViewModel}(ref TSubViewModel, object)"/> and <see cref="RemoveSubViewModel(IViewModel)"/>.
		/// </summary>
		public ObservableCollection<IViewModel> SubViewModels
		{
			get => _subViewModels;
			private set => SetProperty(ref _subViewModels, value);
		}
		/// <summary>
		/// Used to define a current visual state of this <see cref="ViewModelBase"/>.
		/// </summary>
		public Enum ViewState
		{
			get => _viewState;
			set => SetProperty(ref _viewState, value);
		}

		/// <summary>
		/// Used to notify changes to any subscriber mechanism.
		/// </summary>
		/// <inheritdoc cref="ObservableObject.OnPropertyChanged(string)"/>
		public void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
		}

		/// <summary>
		/// <para>
		/// Called internally at the end of the stop logic of this <see cref="ViewModelBase"/>,
		/// after each sub <see cref="ViewModelBase"/> was cleaned up.
		/// </para>
		/// </summary>
		/// <returns>A task that can be awaited.</returns>
		protected virtual Task CleanUpAsync() => Task.CompletedTask;
		/// <summary>
		/// <para>
		/// Called internally for each sub <see cref="ViewModelBase"/> when this
		/// <see cref="ViewModelBase"/> stops.
		/// </para>
		/// </summary>
		/// <param name="subViewModel">The strongly typed <see cref="ViewModelBase"/> to clean up.</param>
		/// <returns>A task that can be awaited.</returns>
		protected virtual Task CleanUpSubViewModelAsync(IViewModel subViewModel)
		{
			// Stop is fire-and-forget here. The child's stop may still be running when the
			// parent's CleanUpAsync starts.
			subViewModel.StopCommand.ExecuteIfPossible();
			return Task.CompletedTask;
		}
		/// <summary>
		/// <para>
		/// Called internally at the beginning of the start logic of this <see cref="ViewModelBase"/>.
		/// </para>
		/// </summary>
		/// <param name="parameter">The data given by <see cref="StartCommand"/>'s caller.</param>
		/// <returns>A task that can be awaited.</returns>
		protected virtual Task InitializeAsync(object parameter) => Task.CompletedTask;
		/// <summary>
		/// <para>
		/// Called internally at the end of the start logic.
		/// After calling <see cref="InitializeAsync(object)"/> and for each sub
		/// <see cref="ViewModelBase"/> calling <see cref="InitializeSubViewModelAsync(IViewModel, object)"/>.
		/// </para>
		/// </summary>
		/// <param name="parameter">The data given by <see cref="StartCommand"/>'s caller.</param>
		/// <returns>A task that can be awaited.</returns>
		protected virtual Task InitializeFinalizationAsync(object parameter) => Task.CompletedTask;
		/// <summary>
		/// <para>
		/// Called internally for each sub <see cref="ViewModelBase"/> during the start logic
		/// of this <see cref="ViewModelBase"/>, after calling
		/// <see cref="InitializeAsync(object)"/>.
		/// </para>
		/// </summary>
		/// <param name="subViewModel">The strongly typed <see cref="ViewModelBase"/> to initialize.</param>
		/// <param name="parameter">The data given by <see cref="StartCommand"/>'s caller.</param>
		/// <returns>A task that can be awaited.</returns>
		protected virtual Task InitializeSubViewModelAsync(IViewModel subViewModel, object parameter)
		{
			// Children that are already initialized are skipped, so restarting the parent does not
			// run their start again.
			if (!subViewModel.IsInitialized) subViewModel.StartCommand.ExecuteIfPossible();
			return Task.CompletedTask;
		}
		/// <summary>
		/// Used to register this <see cref="ViewModelBase"/> to any <see cref="Messenger"/> events, etc.
		/// </summary>
		protected virtual void RegisterToEvents()
		{ }
		/// <summary>
		/// Used to unregister this <see cref="ViewModelBase"/> to any <see cref="Messenger"/> events, etc.
		/// </summary>
		protected virtual void UnregisterFromEvents()
		{ }
		/// <summary>
		/// <para>
		/// Called internally at the beginning of the resume logic.
		/// Before calling <see cref="UpdateSubViewModelAsync(IViewModel, object)"/> for each
		/// sub <see cref="ViewModelBase"/> and <see cref="UpdateFinalizationAsync(object)"/>.
		/// </para>
		/// </summary>
		/// <param name="parameter">The data given by <see cref="ResumeCommand"/>'s caller.</param>
		/// <returns>A task that can be awaited.</returns>
		protected virtual Task UpdateAsync(object parameter) => Task.CompletedTask;
		/// <summary>
		/// <para>
		/// Called internally at the end of the resume logic.
		/// After calling <see cref="UpdateAsync(object)"/> and for each sub <see cref="ViewModelBase"/>
		/// calling <see cref="UpdateSubViewModelAsync(IViewModel, object)"/>.
		/// </para>
		/// </summary>
		/// <param name="parameter">The data given by <see cref="ResumeCommand"/>'s caller.</param>
		/// <returns>A task that can be awaited.</returns>
		protected virtual Task UpdateFinalizationAsync(object parameter) => Task.CompletedTask;
		/// <summary>
		/// <para>
		/// Called internally for each sub <see cref="ViewModelBase"/> during the resume logic
		/// of this <see cref="ViewModelBase"/>, after calling <see cref="UpdateAsync(object)"/>.
		/// </para>
		/// </summary>
		/// <param name="subViewModel">The strongly typed <see cref="ViewModelBase"/> to update.</param>
		/// <param name="parameter">The data given by <see cref="ResumeCommand"/>'s caller.</param>
		/// <returns>A task that can be awaited.</returns>
		protected virtual Task UpdateSubViewModelAsync(IViewModel subViewModel, object parameter)
		{
			// The resume parameter is passed on unchanged to every child.
			subViewModel.ResumeCommand.ExecuteIfPossible(parameter);
			return Task.CompletedTask;
		}

		/// <summary>
		/// <para>
		/// Shortcut to both needed lines when using a declared Property:
		/// <br/><c>Need.ToBeNotNull(ref <paramref name="subViewModel"/>);</c>
		/// <br/><c><paramref name="subViewModel"/>.LaunchViewModel(<paramref name="parameter"/>);</c>
		/// </para>
		/// </summary>
		/// <typeparam name="TSubViewModel">The type of the sub <see cref="ViewModelBase"/> to be added.</typeparam>
		/// <param name="subViewModel">Reference to an existing sub ViewModel which will be used as destination holder if not already existing.</param>
		/// <param name="parameter">The data given to the sub ViewModel's start or resume command.</param>
		/// <returns>Returns <c>true</c> if <paramref name="subViewModel"/> was <c>null</c> before
		/// this insert. Returns <c>false</c> otherwise (meaning it simply update <paramref name="parameter"/>.</returns>
		/// <inheritdoc cref="AddSubViewModel{TSubViewModel}()"/>
		protected bool AddIfNeededAndLaunchSubViewModel<TSubViewModel>(
			ref TSubViewModel? subViewModel,
			object parameter = null)
			where TSubViewModel : class, IViewModel
		{
			// The slot is filled only when it is null. An existing child is launched again: it
			// resumes if initialized, or starts otherwise.
			var needToAdd = subViewModel == null;

			if (needToAdd) subViewModel = AddSubViewModel<TSubViewModel>();
			
			// LaunchViewModel does not wait for an asynchronous start or resume, so the child may
			// not be ready when this returns.
			subViewModel.LaunchViewModel(parameter);

			return needToAdd;
		}
		/// <summary>
		/// <para>
		/// Shortcut to both needed lines when using a Property holder:
		/// <br/><c>Need.ToBeNotNull(<paramref name="subViewModelPropertyRef"/>.Get());</c>
		/// <br/><c>AddSubViewModel(<paramref name="subViewModelPropertyRef"/>.Get()).LaunchViewModel(<paramref name="parameter"/>);</c>
		/// </para>
		/// </summary>
		/// <typeparam name="TSubViewModel">The type of the sub <see cref="ViewModelBase"/> to be added.</typeparam>
		/// <param name="subViewModelPropertyRef">Reference to an existing sub ViewModel holder which will be used as destination holder if not already existing.</param>
		/// <param name="parameter">The data given to the sub ViewModel's start or resume command.</param>
		/// <returns>Returns <c>true</c> if <paramref name="subViewModelPropertyRef"/>.Get() was <c>null</c> before
		/// this insert. Returns <c>false</c> otherwise (meaning it simply update <paramref name="parameter"/>.</returns>
		/// <inheritdoc cref="AddSubViewModel{TSubViewModel}()"/>
		protected bool AddIfNeededAndLaunchSubViewModel<TSubViewModel>(
			PropertyRef<TSubViewModel?> subViewModelPropertyRef,
			object parameter = null)
			where TSubViewModel : class, IViewModel
		{
			var needToAdd = subViewModelPropertyRef.Get() == null;

			if (needToAdd) subViewModelPropertyRef.Set(AddSubViewModel<TSubViewModel>());

			subViewModelPropertyRef.Get().LaunchViewModel(parameter);

			return needToAdd;
		}
		/// <summary>
		/// This <see langword='async'/> version of <see cref="AddIfNeededAndLaunchSubViewModel{TSubViewModel}(PropertyRef{TSubViewModel}, object)"/>.
		/// </summary>
		/// <inheritdoc cref="AddIfNeededAndLaunchSubViewModel{TSubViewModel}(PropertyRef{TSubViewModel}, object)"/>
		protected async Task<bool> AddIfNeededAndLaunchSubViewModelAsync<TSubViewModel>(
			PropertyRef<TSubViewModel?> subViewModelPropertyRef,
			object parameter = null)
			where TSubViewModel : class, IViewModel
		{
			var needToAdd = subViewModelPropertyRef.Get() == null;

			if (needToAdd) subViewModelPropertyRef.Set(AddSubViewModel<TSubViewModel>());

			// Unlike the other overloads, this one awaits the child's start or resume before
			// returning.
			await subViewModelPropertyRef.Get().LaunchViewModelAsync(parameter);

			return needToAdd;
		}

		/// <summary>
		/// Construct and returns a strongly typed <see cref="ViewModelBase"/> whose constructor
		/// will be resolved through the <see cref="Injector"/> automatically.
		/// </summary>
		/// <typeparam name="TSubViewModel">The type of the sub <see cref="ViewModelBase"/> to be added.</typeparam>
		/// <returns>The newly created strongly typed <see cref="ViewModelBase"/>.</returns>
		/// <inheritdoc cref="AddSubViewModel{TSubViewModel}(TSubViewModel)"/>
		protected TSubViewModel AddSubViewModel<TSubViewModel>()
			where TSubViewModel : class, IViewModel
		{
			// Each call resolves a fresh instance from the Injector and adds it. Calling this
			// twice for one type adds two children.
			var subViewModel = Injector.GetInstance<TSubViewModel>();
			AddSubViewModel(subViewModel);
			return subViewModel;
		}
		/// <summary>
		/// Add a strongly typed <see cref="ViewModelBase"/> to the <see cref="SubViewModels"/>.
		/// Subscribes this sub <see cref="ViewModelBase"/>'s property changes.
		/// </summary>
		/// <typeparam name="TSubViewModel">The type of the sub <see cref="ViewModelBase"/> to be added.</typeparam>
		/// <param name="subViewModel">The newly created strongly typed <see cref="ViewModelBase"/>.</param>
		protected TSubViewModel AddSubViewModel<TSubViewModel>(TSubViewModel subViewModel)
			where TSubViewModel : class, IViewModel
		{
			if (SubViewModels == null)
				SubViewModels = new ObservableCollection<IViewModel>();

			// The parent subscribes to the child's events, so the child keeps the parent reachable
			// until RemoveSubViewModel unsubscribes.
			subViewModel.PropertyChanged += OnSubViewModelPropertyChanged;
			subViewModel.PropertyChanging += OnSubViewModelPropertyChanging;

			SubViewModels.Add(subViewModel);

			return subViewModel;
		}
		/// <summary>
		/// Remove a strongly typed <see cref="ViewModelBase"/> from the <see cref="SubViewModels"/>.
		/// Unsubscribes this sub <see cref="ViewModelBase"/>'s property changes.
		/// </summary>
		/// <param name="subViewModel">The strongly typed <see cref="ViewModelBase"/> to be removed.</param>
		protected void RemoveSubViewModel(IViewModel? subViewModel)
		{
			if (subViewModel == null) return;

			// Only an initialized child is stopped, so removing one that was never started runs no
			// cleanup.
			if (subViewModel.IsInitialized) subViewModel.StopCommand.ExecuteIfPossible();

			subViewModel.PropertyChanged -= OnSubViewModelPropertyChanged;
			subViewModel.PropertyChanging -= OnSubViewModelPropertyChanging;

			// SubViewModels is created lazily by AddSubViewModel. Removing a non-null child before
			// any add would hit a null collection.
			SubViewModels.Remove(subViewModel);
		}

		private async Task ResumeAsync(object parameter)
		{
			await UpdateAsync(parameter);

			if (SubViewModels?.Count > 0)
				foreach (var subViewModel in SubViewModels)
					await UpdateSubViewModelAsync(subViewModel, parameter);

			await UpdateFinalizationAsync(parameter);

			// Automatic handling of registering logic
			UnregisterFromEvents();
			RegisterToEvents();
		}
		private async Task StartAsync(object parameter)
		{
			await InitializeAsync(parameter);

			if (SubViewModels?.Count > 0)
				foreach (var subViewModel in SubViewModels)
					await InitializeSubViewModelAsync(subViewModel, parameter);

			await InitializeFinalizationAsync(parameter);

			// Automatic handling of registering logic
			UnregisterFromEvents();
			RegisterToEvents();

			// IsInitialized becomes true only after every start step completes. If a step throws,
			// it stays false and LaunchViewModel will call Start again rather than Resume.
			IsInitialized = true;
		}
		private async Task StopAsync()
		{
			// Events are dropped first so no messages reach this view model while its children and
			// own state are being cleaned up.
			UnregisterFromEvents();

			// Sub view models are cleaned up before CleanUpAsync, and the list is kept. A later
			// Start re-launches the same children.
			if (SubViewModels != null)
				foreach (var subViewModel in SubViewModels)
					await CleanUpSubViewModelAsync(subViewModel);

			await CleanUpAsync();
		}

		protected virtual void OnSubViewModelPropertyChanged(object? sender, PropertyChangedEventArgs e)
		{ }
		protected virtual void OnSubViewModelPropertyChanging(object? sender, PropertyChangingEventArgs e)
		{ }
	}
	public abstract class ViewModelBase<TViewState> : ViewModelBase
		where TViewState : Enum
	{
		/// <summary>
		/// The casted version of <see cref="ViewModelBase.ViewState"/> property.
		/// </summary>
		public new TViewState ViewState
		{
			// A null base state maps to default(TViewState), which is the enum member with value
			// 0.
			get => base.ViewState != null ? (TViewState)base.ViewState : default;
			set => base.ViewState = value;
		}

		protected ViewModelBase() : base()
		{ }
	}
	public static class ViewModelExtensions
	{
		/// <summary>
		/// Calls the <see cref="IViewModel.StartCommand"/> or <see cref="IViewModel.ResumeCommand"/> depending
		/// on the <see cref="IViewModel.IsInitialized"/> value.
		/// </summary>
		public static void LaunchViewModel(this IViewModel viewModel, object? parameter = null)
		{
			if (viewModel == null) throw new ArgumentNullException(nameof(viewModel));

			// The choice between Start and Resume rests only on IsInitialized. A view model whose
			// Start failed is started again.
			if (!viewModel.IsInitialized) viewModel.StartCommand?.ExecuteIfPossible(parameter);
			else viewModel.ResumeCommand?.ExecuteIfPossible(parameter);
		}
		/// <summary>
		/// Calls the asynchronous <see cref="IViewModel.StartCommand"/> or <see cref="IViewModel.ResumeCommand"/>
		/// depending on the <see cref="IViewModel.IsInitialized"/> value.
		/// </summary>
		public static Task LaunchViewModelAsync(this IViewModel viewModel, object? parameter = null)
		{
			if (viewModel == null) throw new ArgumentNullException(nameof(viewModel));

			// A missing command gives an already completed task, so callers can always await the
			// result.
			return viewModel.IsInitialized
				? viewModel.ResumeCommand?.ExecuteIfPossibleAsync(parameter)
					?? Task.CompletedTask
				: viewModel.StartCommand?.ExecuteIfPossibleAsync(parameter)
					?? Task.CompletedTask;
		}

		/// <summary>
		/// Helper to edit and notify an editable property from an <see cref="IViewModel"/>.
		/// </summary>
		/// <typeparam name="TState">The type of the holder of <c>State</c>.</typeparam>
		/// <param name="viewModel">
		/// The <see cref="IViewModel"/> responsible of owning the <paramref name="backingField"/>.
		/// </param>
		/// <param name="stateEditorManager">The editor of the <paramref name="stateEditorManager"/>'s <c>State</c>.</param>
		/// <param name="backingField">The field owned by this <paramref name="viewModel"/>.</param>
		/// <param name="stateProperty">The changeable property to be changed in the special editor.</param>
		/// <param name="newValue">The new value this property need to change to.</param>
		/// <param name="propertyName">
		/// The <paramref name="viewModel"/>'s observable property name to be changed.
		/// If <c>null</c>, will use <see cref="System.Runtime.CompilerServices.CallerMemberNameAttribute"/>
		/// to get the callers property name.
		/// </param>
		public static bool SetAndEditProperty<TProp, TState>(
			this ViewModelBase viewModel,
			IStateEditorManager<TState> stateEditorManager,
			ref TProp? backingField,
			TProp? stateProperty,
			TProp? newValue,
			[CallerMemberName] string? propertyName = null)
		{
			// An equal value returns false without calling the editor or raising a notification.
			if (EqualityComparer<TProp>.Default.Equals(backingField, newValue)) return false;

			backingField = newValue;

			// The state editor is updated before the view is notified, so handlers reading state
			// see the new value.
			stateEditorManager.EditProperty(stateProperty, newValue, propertyName);
			viewModel.OnPropertyChanged(propertyName);

			return true;
		}

		/// <summary>
		/// Calls the <see cref="IViewModel.StopCommand"/>.
		/// </summary>
		public static void StopViewModel(this IViewModel viewModel, object? parameter = null)
		{
			if (viewModel == null) throw new ArgumentNullException(nameof(viewModel));

			viewModel.StopCommand?.ExecuteIfPossible(parameter);
		}
		/// <summary>
		/// Calls the asynchronous <see cref="IViewModel.StopCommand"/>.
		/// </summary>
		/// <inheritdoc cref="StopViewModel(IViewModel, object?)"/>
		public static Task StopViewModelAsync(this IViewModel viewModel, object? parameter = null)
		{
			if (viewModel == null) throw new ArgumentNullException(nameof(viewModel));

			return viewModel.StopCommand?.ExecuteIfPossibleAsync(parameter)
				?? Task.CompletedTask;
		}
	}
}
