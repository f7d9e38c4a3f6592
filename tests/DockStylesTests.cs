/*
 * Headless tests that show each DockStyles template inside a window and inspect the visuals it
 * builds.
 */
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Shapes;
using Avalonia.Controls.Templates;
using Avalonia.Headless.XUnit;
using Avalonia.Layout;
using Avalonia.Threading;
using Avalonia.VisualTree;
using GARVEDOR.Ava.UniDock;
using Xunit;

namespace Tests;

public class DockStylesTests
{
    /// <summary>
    /// The ! only silences nullability warnings; it does not check that the key exists.
    /// </summary>
    private static object Resource(string key) => Application.Current!.FindResource(key)!;

    [AvaloniaFact]
    public void IconGrid_LooksUpEachSidesGeometry_InTheOpenDropDown()
    {
        // "Middle" is not a Dock value, so it checks the template's case where no geometry is
        // found.
        var combo = new ComboBox
        {
            ItemsSource = new object[] { Dock.Left, Dock.Bottom, "Middle" },
            ItemTemplate = (IDataTemplate)Resource("IconGridTemplate"),
        };
        TestApp.Show(combo);
        combo.IsDropDownOpen = true;
        // Opening the drop-down and running jobs creates the item containers that
        // ContainerFromIndex returns.
        Dispatcher.UIThread.RunJobs();

        for (var i = 0; i < 3; i++)
        {
            var item = (ComboBoxItem)combo.ContainerFromIndex(i)!;
            var path = item.GetVisualDescendants().OfType<Path>().Single();
            var value = combo.Items[i]!.ToString();
            // The tip is the item's own string, set on the Grid that holds the path.
            Assert.Equal(value, ToolTip.GetTip((Grid)path.Parent!));
            Assert.Same(combo.Foreground, path.Fill);
            // The first two items look up "BorderLeft" and "BorderBottom"; "Middle" has no
            // "BorderMiddle", so Data stays null.
            if (i < 2)
                Assert.Same(Resource("Border" + value), path.Data);
            else
                Assert.Null(path.Data);
        }
    }

    [AvaloniaFact]
    public void OrientationPanel_FollowsTabOrientation()
    {
        var group = new TabbedDockGroup
        {
            ItemsPanel = (ITemplate<Panel>)Resource("OrientationPanelTemplate"),
            TabOrientation = Orientation.Vertical,
            Items = { new TabItem { Header = "One" }, new TabItem { Header = "Two" } },
        };
        TestApp.Show(group);
        var first = (Control)group.ContainerFromIndex(0)!;
        var second = (Control)group.ContainerFromIndex(1)!;
        // Vertical: the second tab is below the first, with the same X.
        Assert.True(second.Bounds.Y >= first.Bounds.Bottom);
        Assert.Equal(first.Bounds.X, second.Bounds.X);

        group.TabOrientation = Orientation.Horizontal;
        // Forces layout now, so Bounds reflect the horizontal row before the asserts.
        group.UpdateLayout();
        Assert.True(second.Bounds.X >= first.Bounds.Right);
        Assert.Equal(first.Bounds.Y, second.Bounds.Y);
    }

    [AvaloniaFact]
    public void DropPanel_AllowsCenterDocking_OnlyWhenGroupAllowsBoth()
    {
        var group = new TabbedDockGroup();
        var host = new ContentControl
        {
            Content = new { Control = group },
            ContentTemplate = (IDataTemplate)Resource("DropPanelTemplate"),
        };
        TestApp.Show(host);
        var panel = host.GetVisualDescendants().OfType<DropPanelWithCompass>().Single();
        Assert.True(panel.AllowCenterDocking);

        // Asserted with no layout pass, so centre docking must follow the flags at once: it is
        // true only while both flags are true.
        group.AllowTabDocking = false;
        Assert.False(panel.AllowCenterDocking);

        group.AllowTabDocking = true;
        group.AllowCenterDocking = false;
        Assert.False(panel.AllowCenterDocking);
    }
}
