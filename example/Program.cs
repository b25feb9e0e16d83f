using System;
using System.IO;
using Microsoft.Extensions.Configuration;

namespace FenteVel.Example
{
    /// <summary>
    /// Starts the app on this machine: the settings are appsettings.json beside the program, then
    /// the command line (e.g. FenteVel:WebApiUrl=http://127.0.0.1:5080); the screen reads commands
    /// from the input and prints to the output.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            IConfiguration configuration = new ConfigurationBuilder()
                .AddJsonFile(Path.Combine(AppContext.BaseDirectory, "appsettings.json"))
                .AddCommandLine(args)
                .Build();

            MainActivity.Start(configuration).Run(Console.In, Console.Out);
        }
    }
}
