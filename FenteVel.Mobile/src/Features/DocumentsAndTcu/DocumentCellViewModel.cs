using FenteVel.BusinessObject;
using DaldeZo.Library.Mobile.ViewModel;

namespace FenteVel.Mobile.Features.DocumentsAndTcu
{
    /// <summary>
    /// One document of the organisation, shown by its name or type.
    /// </summary>
    public class DocumentCellViewModel : CellViewModelBase<OrganizationDocumentation>
    {
        public DocumentCellViewModel(OrganizationDocumentation data) : base(data)
        {
        }
    }
}
