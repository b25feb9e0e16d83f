using System;

namespace DaldeZo.Library.Mobile.Command
{
	/// <summary>
	/// How a command built by <see cref="CommandFactory"/> runs. By default a command refuses a run
	/// while its previous run is not finished, shows the activity indicator when asked to, and
	/// hands any exception to the registered error handler. The other names are aliases of these
	/// behaviours.
	/// </summary>
	[Flags]
	public enum CommandMode
	{
		/// <summary>One run at a time; a run requested meanwhile is refused.</summary>
		Default = 0,
		/// <summary>Runs may overlap.</summary>
		Parallel = 1,
		/// <summary>Never shows the activity indicator.</summary>
		Background = 2,
		/// <summary>The error handler receives the command, so the user can run it again.</summary>
		SafeWithRetry = 4,
		/// <summary>A new run cancels the token of the run in progress instead of being refused.</summary>
		AsyncCancelPrevious = 8,

		Safe = Default,
		None = Default,
		Normal = Default,
		Busy = Default,
		Activity = Default,
		Active = Default,
		Single = Default,
		SingleGlobal = Default,
		SingleExecution = Default,
		SynchroneAndCanBeCalledOnce = Default,
		Block = Default,
		Enabled = Default,
		AlwaysEnabled = Default,
		ByDefaultEnabled = Default,
		Asynchronous = Default,
		Async = Default,
		AsyncBlocking = Default,
		Asynchronizer = Default,
		Synchronous = Default,
		SynchronizeExecution = Default,
		Sequential = Default,
		Exclusive = Default,
		ExclusiveOne = Default,
		MultipleOneAtATime = Default,
		OnlineEnabled = Default,
		OnlineMandatory = Default,
		OnlineRequired = Default,
		RemoveWhileExecuting = Default,
		DisableWhileExecuting = Default,
		DisableIfBusy = Default,
		IgnoreIfBusy = Default,
		Global = Default,
		NotReentrant = Default,
		NotReentrantGlobal = Default,
		NotExecuting = Default,
		Wait = Default,
		LongEvery10Seconds = Default,

		Reentrant = Parallel,
		Independent = Parallel,
		AsynchroneAndCanBeCalledNTimes = Parallel,
		SynchroneAndCanBeCalledNTimes = Parallel,

		NotBusy = Background,
		AllExecutionsBackground = Background,
		ErrorHandlingOnly = Background
	}
}
