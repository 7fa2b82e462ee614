using Avalonia;
using Avalonia.Headless;
using Avalonia.Themes.Simple;

[assembly: AvaloniaTestApplication(typeof(Tests.TestApp))]

namespace Tests
{
    /// <summary>The application a program would make: Avalonia's Simple theme first.</summary>
    public class TestApp : Application
    {
        public override void Initialize() => Styles.Add(new SimpleTheme());

        public static AppBuilder BuildAvaloniaApp() =>
            AppBuilder.Configure<TestApp>().UseHeadless(new AvaloniaHeadlessPlatformOptions());
    }
}
