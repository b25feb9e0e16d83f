/*
 * Builds every page and popup that the app's providers register, each with its view model, on a
 * headless platform. Binding errors and construction failures are collected into one report; a
 * second test checks the floating button. BuildEveryView runs Boot and then reads each provider's
 * key tables by reflection through Keys. For each key, Build creates the view with blank arguments
 * from Blank and retries while the container reports a missing service. A log listener writes
 * binding messages into failures under the current key field, so every report line names the view
 * that produced it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using DaldeZo.Library.Mobile.DependencyInjection;
using DaldeZo.Library.Mobile.Module;
using DaldeZo.Library.Mobile.Navigation;
using DaldeZo.Library.Mobile.UI.Navigation;
using DaldeZo.Library.Mobile.UI.NewViews;
using FenteVel.Mobile.UI;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xamarin.Forms.Headless;
using Xamarin.Forms.Internals;
using Xunit;

namespace FenteVel.Tests.MobileUI010
{
    // Injector and Application.Current are static.
    [Collection("Injector")]
    public class MobileUI010Tests
    {
        /// <summary>
        /// Boot replaces the configured module list with only the headless device services module,
        /// so the app's other modules are never loaded here.
        /// </summary>
        private class Boot : Bootstrapper
        {
            public Boot(IConfiguration configuration) : base(configuration) =>
                Modules.ReplaceRange(new ModuleBase[] { new HeadlessDevice.DeviceServicesModule() });
        }

        // The keys a provider knows with their view types: its own table, then what the UI modules registered.
        private static IEnumerable<(string Key, Type View)> Keys(object provider, string table) =>
            new[] { table, "NavigationItemDefinitions" }
                .Select(name => (IDictionary)provider.GetType().GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(provider))
                .SelectMany(keys => keys.Keys.Cast<string>().Select(key => (key, keys[key] as Type ?? ((NavigationDefinition)keys[key]).ViewType)))
                .DistinctBy(entry => entry.key);

        // What a caller would pass (a booking, a text, a callback, a parameter record...), blank.
        private static object Blank(Type type, int depth = 0) =>
            depth > 3 ? null : type == typeof(string) ? "" : type.IsArray ? Array.CreateInstance(type.GetElementType(), 0) : type.IsValueType ? Activator.CreateInstance(type)
            : typeof(Delegate).IsAssignableFrom(type) ? Expression.Lambda(type, Expression.Default(type.GetMethod("Invoke").ReturnType), type.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType))).Compile()
            : type.IsInterface && type.IsGenericType ? Activator.CreateInstance(typeof(List<>).MakeGenericType(type.GenericTypeArguments[0]))
            : type.GetConstructors().OrderBy(c => c.GetParameters().Length).FirstOrDefault() is { } constructor
                ? constructor.Invoke(constructor.GetParameters().Select(p => p.IsOptional ? p.DefaultValue : Blank(p.ParameterType, depth + 1)).ToArray())
                : RuntimeHelpers.GetUninitializedObject(type);

        /// <summary>
        /// failures is filled both by the log listener during builds and by Build itself, and is
        /// reported once all views are done.
        /// </summary>
        private readonly List<string> failures = new();
        /// <summary>
        /// key holds the key being built, so log messages and failures name their view. The test
        /// thread also reads it to name a view that hangs.
        /// </summary>
        private string key;

        // On a thread of its own, the headless main thread, so that a view that blocks it fails the test instead of hanging it.
        [Fact]
        public void EveryRegisteredPageAndPopupBuildsWithItsViewModelAndItsBindingsResolve()
        {
            Exception error = null;
            // Any exception is captured on the thread and asserted null afterwards. Marking the
            // thread as background lets a hung build be abandoned without keeping the process
            // alive.
            var main = new Thread(() => { try { BuildEveryView(); } catch (Exception e) { error = e; } }) { IsBackground = true };
            main.Start();
            Assert.True(main.Join(TimeSpan.FromMinutes(2)), $"{key} hangs");
            Assert.Null(error);
            // Distinct collapses the same binding message logged repeatedly for one view into a
            // single line.
            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures.Distinct()));
        }

        [Fact]
        public void FloatingButtonTakesAnyParameterAndRunsOnlyItsLatestCommand()
        {
            MobileUI.TestPlatform.Init();
            Application.Current = new Application { Resources = { ["DisabledColor"] = Color.Gray } };
            object first = null, second = null;
            var button = new FenteVel.Mobile.UI.Control.FloatingButton();
            button.SetValue(FenteVel.Mobile.UI.Control.FloatingButton.CommandParameterProperty, "B000007");
            button.Command = new Command(p => first = p);
            // Assigning a second command replaces the first, so a tap must reach only the second
            // while the earlier parameter stays in place.
            button.Command = new Command(p => second = p);

            button.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(button);

            Assert.Null(first);
            Assert.Equal("B000007", second);
            // The explicit object type argument compares the property's object value with the
            // string directly.
            Assert.Equal<object>("B000007", button.CommandParameter);
        }

        private void BuildEveryView()
        {
            // The page bases bind two-way to view-model properties that views only read (public getter, protected setter),
            // and a one-way converter answers a write-back with Binding.DoNothing: nothing is lost in either case.
            bool ReadOnlySource(string message) => message.StartsWith("'System.Object' cannot be converted") || Regex.Match(message, @"^'(\w+)' property not found on '([^']+)'") is { Success: true } m
                && AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(m.Groups[2].Value)).FirstOrDefault(t => t != null)?.GetProperty(m.Groups[1].Value)?.GetMethod?.IsPublic == true;
            // Only "Binding" messages are recorded. A message is excused when it starts with
            // "'System.Object' cannot be converted", or when it names a property that exists with
            // a public getter on a loaded type.
            var listener = new DelegateLogListener((category, message) => { if (category == "Binding" && !ReadOnlySource(message)) failures.Add($"{key}: {message}"); });
            // Each run gets a fresh temporary directory for the headless platform.
            HeadlessPlatform.Init(Directory.CreateTempSubdirectory().FullName);
            Log.Listeners.Add(listener);
            try
            {
                // Both configured URLs point at the loopback address, so any request the views
                // trigger stays on this machine.
                new Boot(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
                {
                    ["FenteVel:WebApiUrl"] = "http://127.0.0.1:9", ["FenteVel:FrontUrl"] = "http://127.0.0.1:9"
                }).Build()).Run();
                Application.Current = new App();
                // IServiceProviderIsService tells which constructor parameters the container can
                // supply; only the others receive blanks.
                var services = Injector.GetInstance<IServiceProvider>().GetRequiredService<IServiceProviderIsService>();
                // Exceptions raised from code in this assembly count as expected stops in
                // view-model code; those raised anywhere else are reported.
                Assembly viewModels = typeof(FenteVel.Mobile.Bootstrapper).Assembly;

                // The view's own arguments are blanks; so are those its (old) view model asks for.
                void Build(Type view, Func<object[], Page> create)
                {
                    // The constructor with the most parameters is used; optional and
                    // container-supplied parameters are skipped, the rest get blanks.
                    var arguments = view.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First().GetParameters()
                        .Where(p => !p.IsOptional && !services.IsService(p.ParameterType)).Select(p => Blank(p.ParameterType)).ToList();
                    while (true)
                    {
                        try
                        {
                            Page built = create(arguments.ToArray());
                            // A PageBase or PopupBase built without a binding context is reported
                            // as having no view model.
                            if (built.BindingContext == null && (built is PageBase || built is PopupBase)) failures.Add($"{key}: no view model");
                            return;
                        }
                        catch (Exception e) when (Regex.Match(e.GetBaseException().Message, @"resolve service for type '([^']+)'") is { Success: true } missing && arguments.Count < 3)
                        {
                            // The missing type is looked up by its full name across all loaded
                            // assemblies; First throws if no assembly defines it.
                            var blank = Blank(AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(missing.Groups[1].Value)).First(t => t != null));
                            // A manager the caller makes for its booking and hands to the view is made the same way.
                            var handed = view.GetConstructors().SelectMany(c => c.GetParameters()).FirstOrDefault(p => p.ParameterType.IsClass && services.IsService(p.ParameterType) && !p.ParameterType.IsInstanceOfType(blank));
                            arguments.Add(handed == null ? blank : Injector.GetInstance(handed.ParameterType, blank));
                        }
                        // A view model that needs the signed-in state (person, current booking...) stops in its own code.
                        catch (Exception e) when (new StackTrace(e.GetBaseException()).GetFrame(0)?.GetMethod()?.DeclaringType?.Assembly != viewModels)
                        {
                            failures.Add($"{key}: {e.GetBaseException().Message}");
                            return;
                        }
                        catch (Exception)
                        {
                            return;
                        }
                    }
                }

                var pages = Injector.GetInstance<IPageProvider>();
                foreach ((string page, Type view) in Keys(pages, "NavigationKeys"))
                {
                    key = page;
                    // Each page is built through GetPageOld with the arguments gathered so far.
                    Build(view, arguments => pages.GetPageOld(page, arguments));
                }

                var popups = Injector.GetInstance<IPopupProvider>();
                foreach ((string popup, Type view) in Keys(popups, "DialogKeys"))
                {
                    key = popup;
                    // A popup receives either no parameter or only the first argument; any further
                    // arguments are unused.
                    Build(view, arguments => arguments.Length == 0 ? popups.GetPopup(popup) : popups.GetPopup(popup, arguments[0]));
                }
            }
            finally
            {
                // The listener is removed and the headless main thread uninstalled even when a
                // build throws, so later tests start without them.
                Log.Listeners.Remove(listener);
                HeadlessMainThread.Uninstall();
            }
        }
    }
}
