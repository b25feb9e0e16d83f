/*
 * Tests the mobile library's bootstrapper, its commands and its state managers. Run builds a
 * Bootstrapper from given configuration, modules and one feature, then runs it, which fills the
 * static Injector that the tests query afterwards. Because Injector is static, every test that
 * calls Run overwrites what the previous one registered, which is why the class shares the
 * "Injector" collection. The command test resolves its error handler through the Errors instance
 * that ErrorsModule registers. Reader and Pages are minimal managers whose API reads are counted
 * or served by skip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DaldeZo.Library.Mobile.Command;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.ErrorHandler;
using DaldeZo.Library.Mobile.Helpers;
using DaldeZo.Library.Mobile.Manager;
using DaldeZo.Library.Mobile.Model.Collections;
using DaldeZo.Library.Mobile.Module;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace FenteVel.Tests.Mobile
{
    // Injector is static: tests that run a bootstrapper share this collection.
    [Collection("Injector")]
    public class MobileLibraryTests
    {
        public interface IGreeter { }
        public class A : IGreeter { }
        public class B : IGreeter { }
        /// <summary>
        /// The injector builds Built with IGreeter taken from the container and the string taken
        /// from the extra argument given to GetInstance.
        /// </summary>
        public class Built { public Built(IGreeter greeter, string text) => (Greeter, Text) = (greeter, text); public IGreeter Greeter; public string Text; }

        /// <summary>
        /// Records each exception together with the command offered for retry, so a test can check
        /// both.
        /// </summary>
        public class Errors : IErrorHandler
        {
            public readonly List<(Exception, ICommand)> Handled = new();
            public Task HandleErrorAsync(Exception exception, ICommand commandToRetry = null) { Handled.Add((exception, commandToRetry)); return Task.CompletedTask; }
        }

        // Same type name, so the second one replaces the first.
        public class GreeterModule : ModuleBase
        {
            /// <summary>
            /// The registration is made in the constructor, so the choice between A and B is fixed
            /// before the module is added.
            /// </summary>
            public GreeterModule(bool useB)
            {
                if (useB) DependencyDefinitions.AddSingleton<IGreeter, B>();
                else DependencyDefinitions.AddSingleton<IGreeter, A>();
            }
        }

        /// <summary>
        /// The given Errors object itself is registered as the singleton, so the test's reference
        /// and the handler the library resolves are the same object.
        /// </summary>
        public class ErrorsModule : ModuleBase { public ErrorsModule(Errors errors) => DependencyDefinitions.AddSingleton<IErrorHandler>(errors); }

        /// <summary>
        /// Built is transient, so each GetInstance&lt;Built&gt; constructs a new one with its own
        /// string.
        /// </summary>
        public class Feature : IFeatureBootstrapper { public void RegisterFeature(IServiceCollection services) => services.AddTransient<Built>(); }

        public class Bootstrapper : BootstrapperBase
        {
            public Bootstrapper(IConfiguration configuration) : base(configuration) { }
            /// <summary>
            /// Adds a key on top of the configuration passed to the constructor; the test expects
            /// both keys to be readable.
            /// </summary>
            protected override void ConfigureHostConfiguration(IConfigurationBuilder builder)
                => builder.AddInMemoryCollection(new Dictionary<string, string> { ["Added"] = "yes" });
        }

        private static Errors Run()
        {
            var errors = new Errors();
            var bootstrapper = new Bootstrapper(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string> { ["Given"] = "1" }).Build());
            bootstrapper.Modules.AddRange(new ModuleBase[] { new GreeterModule(false), new ErrorsModule(errors) });
            // Modules rejects a second module of the same type with ArgumentException, and
            // ReplaceRange swaps it in instead. The modules end up as ErrorsModule and
            // GreeterModule(true), so IGreeter resolves to B.
            Assert.Throws<ArgumentException>(() => bootstrapper.Modules.Add(new GreeterModule(true)));
            bootstrapper.Modules.ReplaceRange(new ModuleBase[] { new GreeterModule(true) });
            bootstrapper.Features = new IFeatureBootstrapper[] { new Feature() };
            bootstrapper.Run();
            return errors;
        }

        [Fact]
        public void Run_registers_modules_replaced_by_key_and_features()
        {
            Run();
            var configuration = Injector.GetInstance<IConfiguration>();
            Assert.Equal(("1", "yes"), (configuration["Given"], configuration["Added"]));
            Assert.IsType<B>(Injector.GetInstance<IGreeter>());
            // "text" fills Built's string parameter. Assert.Same then shows that the greeter is
            // the same singleton that GetInstance<IGreeter> returns.
            var built = Injector.GetInstance<Built>("text");
            Assert.Same(Injector.GetInstance<IGreeter>(), built.Greeter);
            Assert.Equal("text", built.Text);
        }

        [Fact]
        public async Task Command_refuses_a_second_run_and_hands_errors_to_the_handler()
        {
            var errors = Run();
            var gate = new TaskCompletionSource();
            var runs = 0;
            // The action waits on gate, so the first run stays in progress. During that time
            // CanExecute is false and the second Execute does nothing, which leaves runs at 1.
            var command = CommandFactory.CreateCommand(async () => { runs++; await gate.Task; }, CommandMode.Default, false);
            command.Execute(null);
            Assert.False(command.CanExecute(null));
            command.Execute(null);
            // Releasing the gate lets the first run end, so that ExecutionTask can be awaited.
            gate.SetResult();
            await command.ExecutionTask;
            Assert.Equal(1, runs);

            // Task.Yield makes the throw happen after the first await. In SafeWithRetry mode the
            // exception goes to the registered handler with the failing command itself as the one
            // to retry.
            var failing = CommandFactory.CreateCommand(async () => { await Task.Yield(); throw new InvalidOperationException("boom"); }, CommandMode.SafeWithRetry, false);
            await failing.ExecuteIfPossibleAsync();
            Assert.Equal("boom", errors.Handled.Single().Item1.Message);
            Assert.Same(failing, errors.Handled.Single().Item2);
        }

        public class Reader : StateReaderManagerBase<string>
        {
            public int Calls;
            protected override State<string> InternalState { get; set; }
            /// <summary>
            /// Each API read returns "v" plus the call count, so the value shows which read
            /// produced it: v1 first, then v2 after the forced update.
            /// </summary>
            protected override Task<string> GetStateFromApiAsync() => Task.FromResult($"v{++Calls}");
        }

        [Fact]
        public async Task State_manager_reads_the_api_once_then_serves_its_state()
        {
            var reader = new Reader();
            var updates = 0;
            reader.StateUpdated += () => updates++;
            await reader.UpdateIfNeededAsync();
            // The second call without force makes no API call, so Calls stays 1 and StateUpdated
            // has fired once.
            await reader.UpdateIfNeededAsync();
            Assert.Equal(("v1", 1), (reader.State.Value, reader.Calls));
            await reader.UpdateIfNeededAsync(true);
            Assert.Equal(("v2", 2), (reader.State.Value, updates));
        }

        public class Pages : ListStateReaderManagerBase<string>
        {
            public int Total = 3;
            protected override State<PartialList<string>> InternalState { get; set; }
            /// <summary>
            /// Serves a list of Total items, two at a time from skip. With Total 3 and skip 2,
            /// Range(2, Min(2, 1)) yields just "i2".
            /// </summary>
            protected override Task<PartialList<string>> GetPartialStateFromApiAsync(int skip)
                => Task.FromResult(new PartialList<string>(Total, Enumerable.Range(skip, Math.Min(2, Total - skip)).Select(i => $"i{i}").ToList()));
        }

        [Fact]
        public async Task List_manager_appends_pages_and_refuses_a_moved_list()
        {
            var pages = new Pages();
            await pages.UpdateIfNeededAsync();
            Assert.Equal(new[] { "i0", "i1" }, pages.StateList);
            // Asking from StateList.Count (2) fetches the last page, and it is appended to the two
            // items already held.
            Assert.Equal(new[] { "i2" }, (await pages.GetPartialStateAsync(pages.StateList.Count)).Items);
            Assert.Equal(new[] { "i0", "i1", "i2" }, pages.StateList);
            Assert.Equal(3, pages.TotalCount);
            // The server's total now reads 4 while the cached list counted 3, so the page from
            // skip 3 is refused with InvalidCacheException instead of being appended.
            pages.Total = 4;
            await Assert.ThrowsAsync<InvalidCacheException>(() => pages.GetPartialStateAsync(3));
        }

        [Fact]
        public async Task List_manager_empties_its_list_when_the_first_page_comes_back_empty()
        {
            var pages = new Pages();
            await pages.UpdateIfNeededAsync();
            // With Total 0, page zero is Range(0, Min(2, 0)), which is empty; an empty first page
            // clears the held list and resets TotalCount.
            pages.Total = 0;
            await pages.GetPartialStateAsync(0);
            Assert.Empty(pages.StateList);
            Assert.Equal(0, pages.TotalCount);
        }
    }
}
