/*
 * Base for a staged creation flow in which derived classes build the value in SetStateAsync and
 * keep a name-keyed parameter dictionary. GetParameter and SetParameter use the calling member's
 * name by default. SubmitCreationAsync stores the built value through SetState and returns State,
 * and EndCreationAsync clears the internal state and parameters.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using DaldeZo.Library.Mobile.Helpers;

namespace DaldeZo.Library.Mobile.Manager
{
	public abstract class StateCreatorManagerBase<TStateValue> : StateManagerBase<TStateValue> , IStateCreatorManager<TStateValue> where TStateValue : class
	{
		public abstract Task StartCreationAsync();
		protected abstract Task<TStateValue> SetStateAsync();
		protected abstract State<Dictionary<string, object>> NewStateParameters { get; }

		public virtual Task EndCreationAsync()
		{
			this.CleanUp();

			return Task.CompletedTask;
		}

		/// <summary>
		/// Returns default(TParameter) when there is no parameter store or the name is absent; a
		/// stored value of another type makes the cast throw.
		/// </summary>
		public TParameter GetParameter<TParameter>([CallerMemberName] string parameterName = null)
		{
			if (parameterName != null && this.NewStateParameters != null)
			{
				if (this.NewStateParameters.Value.TryGetValue(parameterName, out var value))
					return (TParameter)value;
			}

			return default;
		}

		public void SetParameter<TParameter>(TParameter newValue, [CallerMemberName] string parameterName = null)
		{
			if (parameterName != null)
				this.NewStateParameters.Value[parameterName] = newValue;
		}
		
		public async Task<State<TStateValue>> SubmitCreationAsync()
		{
			var submittedValue = await this.SetStateAsync().ConfigureAwait(false);

			this.SetState(submittedValue);

			return this.State;
		}
		
		protected virtual void CleanUp()
		{
			this.InternalState = null;
			this.NewStateParameters?.Value?.Clear();
		}
	}
}
