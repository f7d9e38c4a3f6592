#pragma warning disable 1591

namespace CompiledAvaloniaXaml
{
    // The docking theme that a caller adds to Application.Styles: its Resources hand the
    // builders on as templates, beside the Border geometries that the icon grid looks up.
    public partial class DockStyles : global::Avalonia.Styling.Styles
    {
        public DockStyles()
        {
            DockStyleBuilders.FillResources(Resources);
        }

        private partial class DockStyleBuilders
        {
            public static void FillResources(global::Avalonia.Controls.IResourceDictionary resources)
            {
                // The builders do not use their IServiceProvider, so none is handed on.
                resources["IconGridTemplate"] = new global::Avalonia.Controls.Templates.FuncDataTemplate<object>(
                    (item, scope) => ToolTipGridBuilders.BuildIconGrid());
                resources["OrientationPanelTemplate"] = new global::Avalonia.Controls.Templates.FuncTemplate<global::Avalonia.Controls.Panel>(
                    () => (global::Avalonia.Controls.Panel)OrientationPanelBuilder.Build(null));
                resources["DropPanelTemplate"] = new global::Avalonia.Controls.Templates.FuncDataTemplate<object>(
                    (item, scope) => (global::Avalonia.Controls.Control)DropPanelBuilder.Build(null));

                // One 13 by 13 square outline a side of Avalonia.Controls.Dock, with that side
                // drawn thick by the inner cut.
                const string outline = "F0 M0,0 H13 V13 H0 Z ";
                resources["BorderLeft"] = global::Avalonia.Media.Geometry.Parse(outline + "M4,1 H12 V12 H4 Z");
                resources["BorderTop"] = global::Avalonia.Media.Geometry.Parse(outline + "M1,4 H12 V12 H1 Z");
                resources["BorderRight"] = global::Avalonia.Media.Geometry.Parse(outline + "M1,1 H9 V12 H1 Z");
                resources["BorderBottom"] = global::Avalonia.Media.Geometry.Parse(outline + "M1,1 H12 V9 H1 Z");
            }

            private partial class ToolTipGridBuilders
            {
                public static global::Avalonia.Controls.Control BuildIconGrid()
                {
                    return (global::Avalonia.Controls.Control)IconGridBuilder.Build(null);
                }
            }
        }
    }
}
#pragma warning restore 1591
