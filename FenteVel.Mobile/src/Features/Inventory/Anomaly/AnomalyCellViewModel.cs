/*
 * Cell model for one anomaly in a list. Tapping it opens the anomaly detail, either through a
 * caller-supplied handler or by pushing the AnomalyDetail page itself. Dashboard-light anomalies
 * also get a sub-cell built from the type's image.
 */
using System;
using FenteVel.BusinessObject;
using FenteVel.Entities;
using FenteVel.Mobile.Features.Inventory.AddAnomaly;
using FenteVel.Mobile.Features.Inventory.AnomalyDetail;
using FenteVel.Mobile.Features.Inventory.Base;
using FenteVel.Mobile.Services.Api;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.Inventory.Anomaly
{
    public class AnomalyCellViewModel: CellViewModelBase<BusinessObject.Anomaly>
    {
        private readonly bool _isNew;

        private readonly INavigationViewService _navigationViewService;

        /// <summary>
        /// Optional tap handler; when it is null, the cell navigates on its own using _isNew.
        /// </summary>
        private readonly Func<BusinessObject.Anomaly, System.Threading.Tasks.Task> _showDetailFunc;

        public AnomalyCellViewModel(INavigationViewService navigationViewService, BusinessObject.Anomaly data, bool isNew, Func<BusinessObject.Anomaly, System.Threading.Tasks.Task> showDetailFunc = null) : base(data)
        {
            _navigationViewService = navigationViewService;
            _isNew = isNew;
            _showDetailFunc = showDetailFunc;
            TapCommand = CommandFactory.CreateCommand(ShowAnomalyDetailAsync, CommandMode.Parallel);

            // The classification depends only on the type's localization family being
            // DashboardViews.
            IsDashoardLight = data.TypeAnomaly.TypeAnomalyLocalization == TypeAnomalyLocalization.DashboardViews;
            if(IsDashoardLight)
            {
                // The sub-cell is created only for dashboard lights and stays null otherwise; a
                // missing TypeAnomalyImage becomes the default value of its underlying type.
                DashboardLightTypeCellViewModel = new DashboardLightTypeCellViewModel(
                    data.TypeAnomaly.TypeAnomalyImage.GetValueOrDefault(), null);
            }
        }

        public DashboardLightTypeCellViewModel DashboardLightTypeCellViewModel { get; set; }

        public bool IsDashoardLight { get; set; }

        private async System.Threading.Tasks.Task ShowAnomalyDetailAsync()
        {
            // A given handler takes precedence, so _isNew and the default detail parameter are
            // then ignored.
            if(_showDetailFunc != null)
            {
                await _showDetailFunc.Invoke(Data);
            }
            else
            {
                await _navigationViewService.NewPushModalAsync("AnomalyDetail",
                    new AnomalyDetailParameter {IsNew = _isNew, Anomaly = Data});
            }
        }
    }
}
