using Xamarin.Forms.Xaml;

// Every XAML of the app is compiled at build time, App.xaml included.
[assembly: XamlCompilation(XamlCompilationOptions.Compile)]
