namespace DaldeZo.Library.Mobile.Model.Edition
{
	/// <summary>
	/// The value a property had in the state and the value it is edited to.
	/// </summary>
	public class ValueEdition
	{
		public ValueEdition(object oldValue, object newValue)
		{
			this.OldValue = oldValue;
			this.NewValue = newValue;
		}

		public object NewValue { get; set; }

		public object OldValue { get; }
	}
}
