/*
 * Records pending property edits for one object and writes them to it only on ApplyChanges. Each
 * entry, keyed by property name, holds the object's value at edit time and the new value, and the
 * getters prefer a pending value over the object's own. CancelChanges restores the held values
 * only if ApplyChanges ran, then clears all entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DaldeZo.Library.Mobile.Helpers;
using Object = System.Object;

namespace DaldeZo.Library.Mobile.Manager
{
	public class EditorManager<TObject>
	{
		/// <summary>
		/// Item1 is the object's value when the edit was recorded, Item2 the pending value.
		/// </summary>
		private readonly Dictionary<string, (object, object)> _newPropertiesDefinitions;
		
		private bool _isApplied;

		public EditorManager(TObject editedObject)
		{
			this.EditedObject = editedObject;
			this._newPropertiesDefinitions = new Dictionary<string, (object, object)>();
		}

		public TObject EditedObject { get; }
		/// <summary>
		/// ApplyChanges keeps the entries, so this stays true after applying.
		/// </summary>
		public bool HasPendingModifications => this._newPropertiesDefinitions.Values.Any();

		public void ApplyChanges()
		{
			if (!this.HasPendingModifications)
				return;

			foreach (var (propertyName, (_, newValue)) in this._newPropertiesDefinitions)
				this.EditedObject.SetPropertyValue(propertyName, newValue);
			
			this._isApplied = true;
		}

		public void CancelChanges()
		{
			// Only applied edits touched the object; otherwise clearing the entries is enough.
			if (this._isApplied)
			{
				foreach (var (propertyName, (originalValue, _)) in this._newPropertiesDefinitions)
					this.EditedObject.SetPropertyValue(propertyName, originalValue);
					
				this._isApplied = false;
			}

			this._newPropertiesDefinitions.Clear();
		}

		public void EditProperty<TProperty>(TProperty newValue, [CallerMemberName] string propertyName = null)
		{
			CheckPropertyName(propertyName);

			var editedObjectPropertyValue = this.EditedObject.GetPropertyValue<TProperty>(propertyName);

			// The comparison is with the object, not the pending value, so setting a property back
			// to its original value drops the entry instead of recording a no-op edit.
			if (EqualityComparer<TProperty>.Default.Equals(editedObjectPropertyValue, newValue))
				this._newPropertiesDefinitions.Remove(propertyName);
			else
			{
				// TObject needs a public property with this name, otherwise GetProperty returns
				// null and this line throws.
				var oldValue = typeof(TObject).GetProperty(propertyName)!.GetValue(this.EditedObject);
				this._newPropertiesDefinitions[propertyName] = (oldValue, newValue);
			}
		}

		/// <summary>
		/// propertyName defaults to the calling member, so a property getter reads its own entry.
		/// </summary>
		public TProperty GetEditedProperty<TProperty>([CallerMemberName] string propertyName = null)
		{
			this.CheckPropertyName(propertyName);
			
			if (this._newPropertiesDefinitions != null)
			{
				if (this._newPropertiesDefinitions.TryGetValue(propertyName, out var propertyDefinition))
					return (TProperty)propertyDefinition.Item2;
			}

			return this.EditedObject.GetPropertyValue<TProperty>(propertyName);
		}

		public TProperty GetEditedProperty<TProperty>(ref TProperty backingField, [CallerMemberName] string propertyName = null)
		{
			this.CheckPropertyName(propertyName);

			if (this._newPropertiesDefinitions.TryGetValue(propertyName, out var propertyDefinition))
				backingField = (TProperty)propertyDefinition.Item2;
			else
				backingField = this.EditedObject.GetPropertyValue<TProperty>(propertyName);

			return backingField;
		}

		/// <summary>
		/// Unlike the overload above, this falls back to defaultValue rather than reading the
		/// object.
		/// </summary>
		public TProperty GetEditedProperty<TProperty>(ref TProperty backingField, TProperty defaultValue, [CallerMemberName] string propertyName = null)
		{
			this.CheckPropertyName(propertyName);

			if (this._newPropertiesDefinitions.TryGetValue(propertyName, out var propertyDefinition))
				backingField = (TProperty)propertyDefinition.Item2;
			else
				backingField = defaultValue;

			return backingField;
		}

		/// <summary>
		/// Returns false and records nothing when the field already equals newValue; otherwise it
		/// updates the field, records the edit and notifies the view model.
		/// </summary>
		public bool SetAndEditProperty<TProperty>(NewViewModel.ViewModelBase viewModel, ref TProperty backingField, TProperty newValue, [CallerMemberName] string propertyName = null)
		{
			this.CheckPropertyName(propertyName);

			if (EqualityComparer<TProperty>.Default.Equals(backingField, newValue))
				return false;

			backingField = newValue;

			this.EditProperty(newValue, propertyName);
			viewModel.OnPropertyChanged(propertyName);
			
			return true;
		}

		/// <summary>
		/// Same steps for the other view model base, which notifies through RaisePropertyChanged.
		/// </summary>
		public bool SetAndEditProperty<TProperty>(ViewModel.ViewModelBase viewModel, ref TProperty backingField, TProperty newValue, [CallerMemberName] string propertyName = null)
		{
			this.CheckPropertyName(propertyName);

			if (EqualityComparer<TProperty>.Default.Equals(backingField, newValue))
				return false;

			backingField = newValue;

			this.EditProperty(newValue, propertyName);
			viewModel.RaisePropertyChanged(propertyName);
			
			return true;
		}

		private void CheckPropertyName(string propertyName)
		{
			if (propertyName == null)
				throw new ArgumentNullException(nameof(propertyName));
		}
	}
}
