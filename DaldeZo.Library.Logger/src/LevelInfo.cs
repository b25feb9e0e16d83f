/*
 * Orders log levels from Trace, at 0, up to Fatal, at 5.
 */
namespace DaldeZo.Library.Logger
{
    public enum LevelInfo
    {
        Trace,
        Debug,
        Info,
        Warning,
        Error,
        Fatal
    }
}
