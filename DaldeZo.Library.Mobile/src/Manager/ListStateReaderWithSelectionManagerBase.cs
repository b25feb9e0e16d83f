/*
 * Holds at most one state editor manager, resolved from the injector for a list item, and
 * subscribes to its StateUpdated event. Requesting a manager for a new item first unsubscribes and
 * drops the previous one, so only the latest item stays attached.
 */
using DaldeZo.Library.Mobile.DependencyInjection;

namespace DaldeZo.Library.Mobile.Manager
{
	public abstract class ListStateReaderWithSelectionManagerBase<TListData> : ListStateReaderManagerBase<TListData>, IListStateReaderWithSelectionManager<TListData> where TListData : class
	{
		/// <summary>
		/// Kept so its StateUpdated handler can be detached when another item is requested.
		/// </summary>
		private StateEditorManagerBase<TListData> stateEditorManager;
	
		public void CleanStateReaderManager()
		{
			if (this.stateEditorManager != null)
			{
				this.stateEditorManager.StateUpdated -= this.StateReaderManagerOnStateUpdated;
			
				this.stateEditorManager = null;
			}
		}
		
		public TStateReaderManager GetStateReaderManager<TStateReaderManager>(TListData item) where TStateReaderManager : StateEditorManagerBase<TListData>
		{
			CleanStateReaderManager();
		
			this.stateEditorManager = Injector.GetInstance<TStateReaderManager>(item);
			this.stateEditorManager.StateUpdated += this.StateReaderManagerOnStateUpdated;
			
			return ((TStateReaderManager)this.stateEditorManager);
		}

		private void StateReaderManagerOnStateUpdated()
		{
			
		}
	}
}
