/*
 * Writes each entry's ToString line to the console, coloured by level, and to the
 * System.Diagnostics.Trace listeners.
 */
using System;
using System.Threading.Tasks;

namespace DaldeZo.Library.Logger
{
    public class LogObserverConsole : ILogObserver
    {

        public async Task Receive(LogInfo item)
        {
            if (item.LevelInfo == LevelInfo.Error || item.LevelInfo == LevelInfo.Fatal)
            {
                Console.ForegroundColor = ConsoleColor.Red;
            }
            else if (item.LevelInfo == LevelInfo.Warning)
            {
                Console.ForegroundColor = ConsoleColor.Yellow;
            }
            else
            {
                // The colour is set for each entry and never reset, so it stays in effect for
                // later console output. White covers Trace, Debug, Info and any other level.
                Console.ForegroundColor = ConsoleColor.White;
            }

            string text = item.ToString();

            Console.WriteLine(text);
            System.Diagnostics.Trace.WriteLine(text);
            // All the work is synchronous; this await only gives the async method something to
            // await.
            await Task.CompletedTask;
        }
    }
}
