using System;

namespace DaldeZo.Library.Mobile
{
	/// <summary>
	/// Base of classes that release what they hold (event subscriptions...) once, on Dispose.
	/// </summary>
	public abstract class Disposable : IDisposable
	{
		private bool _isDisposed;

		public void Dispose()
		{
			if (this._isDisposed)
				return;

			this._isDisposed = true;
			this.DisposeManagedResources();
			GC.SuppressFinalize(this);
		}

		protected virtual void DisposeManagedResources()
		{
		}
	}
}
