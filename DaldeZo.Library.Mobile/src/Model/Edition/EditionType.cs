namespace DaldeZo.Library.Mobile.Model.Edition
{
	/// <summary>
	/// How pending editions are applied to a state: <see cref="Validation"/> writes their new
	/// values, <see cref="Edit"/> writes back their old values.
	/// </summary>
	public enum EditionType
	{
		Edit,
		Validation
	}
}
