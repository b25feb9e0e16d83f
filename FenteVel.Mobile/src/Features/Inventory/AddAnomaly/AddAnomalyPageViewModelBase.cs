/*
 * Shared logic for adding an anomaly during an inventory. InitializeAsync loads the anomaly types
 * for the vehicle's model, keeps only those of the localization family given to the constructor,
 * and builds the selectable location list. Each input setter re-raises CanConfirm so the confirm
 * state tracks completeness. ConfirmAsync hands the type, photo bytes, comment and blocking flag
 * to the inventory manager and then pops back to the Inventory page. Photo cells and the add-photo
 * tile share the Pictures collection, whose order and size the picture methods maintain.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Features.Inventory.AnomalyPicture;
using FenteVel.Mobile.Features.Inventory.Base;
using FenteVel.Mobile.Managers;
using FenteVel.Mobile.Model;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Notify;
using Wheeler.Entities;

namespace FenteVel.Mobile.Features.Inventory.AddAnomaly
{
    public abstract class AddAnomalyPageViewModelBase : NewAnomalyPageViewModelBase
    {
        /// <summary>
        /// Single add-photo tile reused for the page's whole life; it is removed from Pictures once
        /// three photos exist and appended again when a photo is deleted.
        /// </summary>
        private readonly AddAnomalyPictureCellViewModel _addAnomalyPictureCell;

        private readonly TypeAnomalyLocalization _typeAnomalyLocalization;

        private readonly ITypeAnomalyService _typeAnomalyService;

        private List<AnomalyLocalizationWrapper> _anomalyLocalizations;

        private string _comment;

        private bool _isBlocking;

        private AnomalyLocalizationWrapper _selectedLocalizationWrapper;

        private TypeAnomaly _selectedTypeAnomaly;

        private List<TypeAnomaly> _typeAnomalies;

        protected AddAnomalyPageViewModelBase(INavigationViewService navigationViewService,
            IDialogViewService dialogViewService, 
            IInventoryManager inventoryManager, ITypeAnomalyService typeAnomalyService, TypeAnomalyLocalization typeAnomalyLocalization) 
            : base(navigationViewService, dialogViewService, 
                inventoryManager, CommandMode.Block)
        {
            _typeAnomalyService = typeAnomalyService;
            _typeAnomalyLocalization = typeAnomalyLocalization;
            
            _addAnomalyPictureCell = Injector.GetInstance<AddAnomalyPictureCellViewModel>();
            _addAnomalyPictureCell.TapCommand = CommandFactory.CreateCommand(AddPictureAsync, CommandMode.Parallel);

            // Pictures starts with just the add tile; photos are inserted ahead of it, so the tile
            // stays last.
            Pictures = new ObservableCollection<object>
            {
                _addAnomalyPictureCell
            };
        }

        public override bool CanConfirm
        {
            get
            {
                // A type and a non-blank comment are always required, and a location selection is
                // required only when none was preselected. Example: a Manager inventory on a car
                // makes HasPreSelectedLocalization false, so SelectedLocalizationWrapper must also
                // be set.
                return HasPreSelectedLocalization
                    ? SelectedTypeAnomaly != null && !string.IsNullOrWhiteSpace(Comment)
                    : SelectedTypeAnomaly != null && !string.IsNullOrWhiteSpace(Comment) && SelectedLocalizationWrapper != null;
            }
        }

        public List<AnomalyLocalizationWrapper> AnomalyLocalizations
        {
            get => _anomalyLocalizations;
            private set => this.Set(ref _anomalyLocalizations, value);
        }

        public bool CanBlock => InventoryManager.CanAddBlockingAnomaly();

        public string Comment
        {
            get => _comment;
            set
            {
                _comment = value;
                RaisePropertyChanged(nameof(CanConfirm));
            }
        }

        /// <summary>
        /// True for every non-Manager inventory, and for scooters even in Manager inventories,
        /// where InitializeAsync starts the anomaly at CenterView.
        /// </summary>
        public bool HasPreSelectedLocalization => InventoryManager.NewInventoryType != InventoryType.Manager
                                                  || Vehicle.VehicleType == VehicleModelType.Scooter;
        public bool IsBlocking
        {
            get => _isBlocking;
            set => this.Set(ref _isBlocking, value);
        }

        public ObservableCollection<object> Pictures { get; }

        public AnomalyLocalizationWrapper SelectedLocalizationWrapper
        {
            get => _selectedLocalizationWrapper;
            set
            {
                _selectedLocalizationWrapper = value;
                // Picking a location immediately starts the pending anomaly at that location in
                // the inventory manager; the wrapper must be non-null because its Localization is
                // read here.
                InventoryManager.StartNewAnomaly(_selectedLocalizationWrapper.Localization);
                RaisePropertyChanged(nameof(CanConfirm));
            }
        }

        public TypeAnomaly SelectedTypeAnomaly
        {
            get => _selectedTypeAnomaly;
            set
            {
                _selectedTypeAnomaly = value;
                RaisePropertyChanged(nameof(CanConfirm));
            }
        }

        public List<TypeAnomaly> TypeAnomalies
        {
            get => _typeAnomalies;
            private set => this.Set(ref _typeAnomalies, value);
        }

        protected override async Task ConfirmAsync()
        {
            // Only photo cells carry data: the add tile fails the type test, maps to null and is
            // filtered out, so an anomaly with no photos passes an empty list.
            await InventoryManager.AddNewAnomaly(SelectedTypeAnomaly,
                Pictures.Select(p => p is AnomalyPictureCellViewModel a ? a.Data : null).Where(p => p != null)
                .ToList(),
                Comment, IsBlocking);
            await NavigationViewService.PopToAsync("Inventory");
        }

        protected override async Task InitializeAsync()
        {
            await base.InitializeAsync();

            var result = await _typeAnomalyService.ListForVehicleModelType(Vehicle.VehicleType);
            // Types are filtered on the client to the constructor's localization family, for
            // example VehicleViews on the vehicle page.
            TypeAnomalies = result.Where(type => type.TypeAnomalyLocalization == _typeAnomalyLocalization).ToList();

            // Every AnomalyLocalization value except UnderRearView and CenterView becomes a
            // selectable wrapper.
            AnomalyLocalizations = Enum.GetValues(typeof(Entities.AnomalyLocalization)).Cast<Entities.AnomalyLocalization>()
                .Where(n=>n != Entities.AnomalyLocalization.UnderRearView && n != Entities.AnomalyLocalization.CenterView)
                .Select(l => new AnomalyLocalizationWrapper { Localization = l }).ToList();

            var inventoryType = InventoryManager.NewInventoryType;
            // Only Manager inventories change the title; for scooters they also start the anomaly
            // at CenterView, which is why HasPreSelectedLocalization treats scooters as
            // preselected.
            if(inventoryType == InventoryType.Manager)
            {
                Title = Resources.InventoryResources.ManagerInventoryAnomalyPageTitle;
                if(Vehicle.VehicleType == VehicleModelType.Scooter)
                {
                    InventoryManager.StartNewAnomaly(Entities.AnomalyLocalization.CenterView);
                }
            }
        }

        private async Task AddPictureAsync()
        {
            var picture = await DialogViewService.ShowPopupAsync<byte[]>("PictureProvider");

            // A null result means the picker returned no picture, and the collection is left
            // unchanged.
            if(picture != null)
            {
                // With two photos plus the add tile, the count is 3 and index 2 is the add tile,
                // so removing it caps the page at three photos. Trace: [Add] -> [P1, Add] -> [P2,
                // P1, Add] -> the third photo gives [P3, P2, P1].
                if(Pictures.Count == 3)
                {
                    Pictures.RemoveAt(2);
                }

                var pictureCell = Injector.GetInstance<AnomalyPictureCellViewModel>(picture);
                pictureCell.RemovePictureCommand = CommandFactory.CreateCommand<AnomalyPictureCellViewModel>(RemovePictureAsync);
                Pictures.Insert(0, pictureCell);
            }
        }

        private void RemovePictureAsync(AnomalyPictureCellViewModel anomalyPictureCellViewModel)
        {
            Pictures.Remove(anomalyPictureCellViewModel);

            // The add tile is restored at the end only when it is missing and fewer than three
            // photos remain. Example: [P3, P2, P1] minus P2 gives [P3, P1, Add].
            if(!Pictures.Contains(_addAnomalyPictureCell) &&
                Pictures.Count(p => p is AnomalyPictureCellViewModel) < 3)
            {
                Pictures.Add(_addAnomalyPictureCell);
            }
        }
    }
}
