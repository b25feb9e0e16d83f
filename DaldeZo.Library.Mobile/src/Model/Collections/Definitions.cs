using System.Collections;
using System.Collections.Generic;

namespace DaldeZo.Library.Mobile.Model.Collections
{
	/// <summary>
	/// Definitions kept by key in the order they were first added. Add refuses a key that is
	/// already held; Replace puts the new definition in the place of the old one, or adds it.
	/// </summary>
	public class Definitions<T> : IEnumerable<KeyValuePair<string, T>> where T : IDefinition
	{
		private readonly List<string> _keys = new List<string>();
		private readonly Dictionary<string, T> _definitions = new Dictionary<string, T>();

		public IEnumerable<T> Values
		{
			get
			{
				foreach (var key in this._keys)
					yield return this._definitions[key];
			}
		}

		public void Add(T definition)
		{
			// Throws ArgumentException for a key already held.
			this._definitions.Add(definition.Key, definition);
			this._keys.Add(definition.Key);
		}

		public void AddRange(IEnumerable<T> definitions)
		{
			foreach (var definition in definitions)
				this.Add(definition);
		}

		public void Replace(T definition)
		{
			if (!this._definitions.ContainsKey(definition.Key))
				this._keys.Add(definition.Key);

			this._definitions[definition.Key] = definition;
		}

		public void ReplaceRange(IEnumerable<T> definitions)
		{
			foreach (var definition in definitions)
				this.Replace(definition);
		}

		public IEnumerator<KeyValuePair<string, T>> GetEnumerator()
		{
			foreach (var key in this._keys)
				yield return new KeyValuePair<string, T>(key, this._definitions[key]);
		}

		IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
	}
}
