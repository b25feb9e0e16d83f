namespace DaldeZo.Library.Mobile.Model
{
	/// <summary>
	/// An item held in <see cref="Collections.Definitions{T}"/>, found by its key.
	/// </summary>
	public interface IDefinition
	{
		string Key { get; }
	}
}
