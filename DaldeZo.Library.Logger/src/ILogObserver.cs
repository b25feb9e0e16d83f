/*
 * Contract for sinks that LogObservable passes each log entry to, awaited one at a time.
 */
using System.Threading.Tasks;

namespace DaldeZo.Library.Logger
{
    public interface ILogObserver
    {
        Task Receive(LogInfo item);
    }
}
