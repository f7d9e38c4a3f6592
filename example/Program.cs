/*
 * Starts a desktop Avalonia app that loads the Fluent theme and the docking theme, then builds one
 * window that uses all three docking templates taken from the application's resources. Initialize
 * must run first, because the resource lookups in OnFrameworkInitializationCompleted only find the
 * templates once DockStyles sits in Styles. The tabbed group is shared: it is shown in the window
 * and also handed to the drop-panel template.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Controls.Templates;
using Avalonia.Layout;
using Avalonia.Themes.Fluent;
using CompiledAvaloniaXaml;
using GARVEDOR.Ava.UniDock;

namespace Example;

// A window that uses each of DockStyles' templates, taken from the resources by its key.
public class App : Application
{
    public override void Initialize()
    {
        Styles.Add(new FluentTheme());
        // Without this, every FindResource call below finds no template.
        Styles.Add(new DockStyles());
    }

    public override void OnFrameworkInitializationCompleted()
    {
        // The orientation panel lays out the tabs according to TabOrientation, so these three tabs
        // stack vertically.
        var group = new TabbedDockGroup
        {
            ItemsPanel = (ITemplate<Panel>)this.FindResource("OrientationPanelTemplate"),
            TabOrientation = Orientation.Vertical,
            Items =
            {
                new TabItem { Header = "Files", Content = "The files" },
                new TabItem { Header = "Search", Content = "The search" },
                new TabItem { Header = "Output", Content = "The output" },
            },
        };
        // The drop panel gets the group through the Control member of the anonymous object, so its
        // compass tracks that group's docking flags.
        var window = new Window
        {
            Title = "DockStyles example",
            Content = new StackPanel
            {
                Children =
                {
                    new ComboBox
                    {
                        // Every Dock value becomes an item drawn by the icon grid, with Top
                        // preselected.
                        ItemsSource = Enum.GetValues<Dock>(),
                        ItemTemplate = (IDataTemplate)this.FindResource("IconGridTemplate"),
                        SelectedItem = Dock.Top,
                    },
                    group,
                    new ContentControl
                    {
                        Content = new { Control = group },
                        ContentTemplate = (IDataTemplate)this.FindResource("DropPanelTemplate"),
                    },
                },
            },
        };
        ((IClassicDesktopStyleApplicationLifetime)ApplicationLifetime).MainWindow = window;
        base.OnFrameworkInitializationCompleted();
    }

    /// <summary>
    /// StartWithClassicDesktopLifetime is what makes the IClassicDesktopStyleApplicationLifetime
    /// cast above hold.
    /// </summary>
    [STAThread]
    public static void Main(string[] args) =>
        AppBuilder.Configure<App>().UsePlatformDetect().StartWithClassicDesktopLifetime(args);
}
