using FenteVel.Mobile.UI.Control.Page;
using FenteVel.Mobile.Features.MyPersonalData;
using FenteVel.Entities;
using FenteVel.BusinessObject;

namespace FenteVel.Mobile.UI.Feature.MyPersonalData
{
    public partial class MyPersonalDataPage : CardPage
    {
    }
}
