/*
 * A headless application set up as the example sets itself up, plus a helper that shows a control
 * in a 400 by 400 window.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless;
using Avalonia.Threading;
using Avalonia.Themes.Fluent;
using CompiledAvaloniaXaml;

[assembly: AvaloniaTestApplication(typeof(Tests.TestApp))]

namespace Tests;

// The headless application of the tests: a FluentTheme and a DockStyles, as the example has.
public class TestApp : Application
{
    public override void Initialize()
    {
        Styles.Add(new FluentTheme());
        Styles.Add(new DockStyles());
    }

    public static AppBuilder BuildAvaloniaApp() =>
        AppBuilder.Configure<TestApp>().UseHeadless(new AvaloniaHeadlessPlatformOptions());

    public static Window Show(Control content)
    {
        var window = new Window { Content = content, Width = 400, Height = 400 };
        window.Show();
        // Runs the queued work so templates and layout are applied before the caller inspects
        // visuals or bounds.
        Dispatcher.UIThread.RunJobs();
        return window;
    }
}
