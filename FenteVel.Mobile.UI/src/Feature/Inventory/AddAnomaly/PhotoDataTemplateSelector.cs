/*
 * Chooses the cell template for the photo list. Items that are AnomalyPictureCellViewModel get
 * PictureDataTemplate, and every other item gets TakePictureDataTemplate.
 */
using FenteVel.Mobile.Features.Inventory.AnomalyPicture;
using FenteVel.Mobile.UI.Feature.Inventory.AnomalyPicture;
using Xamarin.Forms;

namespace FenteVel.Mobile.UI.Feature.Inventory.AddAnomaly
{
	public class PhotoDataTemplateSelector : DataTemplateSelector
	{
		public DataTemplate PictureDataTemplate { get; set; }
		public DataTemplate TakePictureDataTemplate { get; set; }

		protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
		{
			return item is AnomalyPictureCellViewModel ? PictureDataTemplate : TakePictureDataTemplate;
		}
	}
}
