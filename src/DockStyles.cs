/*
 * Builds three pieces of a docking theme's visual tree in Avalonia. One is a tooltip-bearing grid
 * that holds a 13 by 13 icon path, another a wrap panel that takes its orientation from an
 * enclosing tabbed dock group, and the last a compass drop panel whose center-docking flag is
 * bound to flags on the data context. Each Build method ignores its service provider argument and
 * returns the new control as object. Each one does all its setup between BeginInit and EndInit.
 */
#pragma warning disable 1591

namespace CompiledAvaloniaXaml
{
    // Themes/DockStyles.axaml
    public partial class DockStyles
    {
        private partial class DockStyleBuilders
        {
            private partial class ToolTipGridBuilders
            {
                private class IconGridBuilder
                {
                    public static object Build(global::System.IServiceProvider prov)
                    {
                        var grid = new global::Avalonia.Controls.Grid();
                        grid.BeginInit();
                        // A transparent brush, unlike a null background, still takes part in hit
                        // testing, so the pointer can raise the tooltip anywhere over the grid and
                        // not only over the icon's shape.
                        grid.SetValue(
                            global::Avalonia.Controls.Panel.BackgroundProperty,
                            new global::Avalonia.Media.Immutable.ImmutableSolidColorBrush(global::Avalonia.Media.Colors.Transparent),
                            global::Avalonia.Data.BindingPriority.Template);
                        // The binding has no path, so the tip is the data context itself run
                        // through the "{0}" format, which gives its string form.
                        ToolTipSetters.ApplyToolTipBinding(
                            grid,
                            global::Avalonia.Data.BindingPriority.Template,
                            new global::Avalonia.Data.Binding { StringFormat = "{0}" });

                        var path = new global::Avalonia.Controls.Shapes.Path();
                        path.BeginInit();
                        // The path is attached to the grid before its own properties are set,
                        // while both objects are still inside their BeginInit calls.
                        grid.Children.Add(path);
                        path.SetValue(global::Avalonia.Layout.Layoutable.WidthProperty, 13d, global::Avalonia.Data.BindingPriority.Template);
                        path.SetValue(global::Avalonia.Layout.Layoutable.HeightProperty, 13d, global::Avalonia.Data.BindingPriority.Template);
                        // Fill scales whatever geometry the path gets to the fixed 13 by 13 box,
                        // so icons of any native size line up the same way.
                        path.SetValue(global::Avalonia.Controls.Shapes.Shape.StretchProperty, global::Avalonia.Media.Stretch.Fill, global::Avalonia.Data.BindingPriority.Template);
                        path.SetValue(global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty, global::Avalonia.Layout.HorizontalAlignment.Center, global::Avalonia.Data.BindingPriority.Template);
                        path.SetValue(global::Avalonia.Layout.Layoutable.VerticalAlignmentProperty, global::Avalonia.Layout.VerticalAlignment.Center, global::Avalonia.Data.BindingPriority.Template);
                        // The Path.Data property object itself is stored here as a plain value, so
                        // it names a property rather than providing geometry.
                        path.SetValue(
                            global::GARVEDOR.Ava.Visuals.Behaviors.FindResourceBehavior.ThePropProperty,
                            global::Avalonia.Controls.Shapes.Path.DataProperty,
                            global::Avalonia.Data.BindingPriority.Template);
                        // With no path, the key is the data context formatted into "Border{0}", so
                        // a data context whose string form is "Left" gives the key "BorderLeft".
                        global::Avalonia.AvaloniaObjectExtensions.Bind(
                            path,
                            global::GARVEDOR.Ava.Visuals.Behaviors.FindResourceBehavior.ResourceKeyProperty,
                            new global::Avalonia.Data.Binding { StringFormat = "Border{0}" });
                        path.SetValue(global::Avalonia.Visual.OpacityProperty, 0.5, global::Avalonia.Data.BindingPriority.Template);
                        global::Avalonia.AvaloniaObjectExtensions.Bind(
                            path,
                            global::Avalonia.Controls.Shapes.Shape.FillProperty,
                            new global::Avalonia.Data.Binding("Foreground")
                            {
                                // Fill follows the Foreground of the nearest ComboBox ancestor in
                                // the logical tree, which the items of the drop-down's popup reach
                                // too; with no such ancestor the binding finds no source.
                                RelativeSource = new global::Avalonia.Data.RelativeSource(global::Avalonia.Data.RelativeSourceMode.FindAncestor)
                                {
                                    AncestorType = typeof(global::Avalonia.Controls.ComboBox),
                                    Tree = global::Avalonia.Data.TreeType.Logical
                                }
                            });
                        // The path's EndInit runs before the grid's, closing the inner object's
                        // initialization first.
                        path.EndInit();

                        grid.EndInit();
                        return grid;
                    }

                    private class ToolTipSetters
                    {
                        /// <summary>
                        /// A non-null binding is attached through Bind, and the priority argument
                        /// is not used on that branch; a null binding is written to ToolTip.Tip as
                        /// a null value at the given priority.
                        /// </summary>
                        public static void ApplyToolTipBinding(global::Avalonia.AvaloniaObject target, global::Avalonia.Data.BindingPriority priority, global::Avalonia.Data.Binding binding)
                        {
                            if (binding != null)
                            {
                                global::Avalonia.AvaloniaObjectExtensions.Bind(target, global::Avalonia.Controls.ToolTip.TipProperty, binding);
                                return;
                            }

                            target.SetValue(global::Avalonia.Controls.ToolTip.TipProperty, binding, priority);
                        }
                    }
                }
            }

            private class OrientationPanelBuilder
            {
                public static object Build(global::System.IServiceProvider prov)
                {
                    var panel = new global::Avalonia.Controls.WrapPanel();
                    panel.BeginInit();
                    global::Avalonia.AvaloniaObjectExtensions.Bind(
                        panel,
                        global::Avalonia.Controls.WrapPanel.OrientationProperty,
                        new global::Avalonia.Data.Binding("TabOrientation")
                        {
                            // Tree is left unset, so the ancestor search uses the RelativeSource
                            // default tree, and the panel finds no source when no TabbedDockGroup
                            // encloses it.
                            RelativeSource = new global::Avalonia.Data.RelativeSource(global::Avalonia.Data.RelativeSourceMode.FindAncestor)
                            {
                                AncestorType = typeof(global::GARVEDOR.Ava.UniDock.TabbedDockGroup)
                            }
                        });
                    panel.EndInit();
                    return panel;
                }
            }

            private class DropPanelBuilder
            {
                public static object Build(global::System.IServiceProvider prov)
                {
                    var dropPanel = new global::GARVEDOR.Ava.UniDock.DropPanelWithCompass();
                    dropPanel.BeginInit();
                    // The "Control.AllowCenterDocking" path is read from the panel's data context.
                    global::Avalonia.AvaloniaObjectExtensions.Bind(
                        dropPanel,
                        global::GARVEDOR.Ava.UniDock.DropPanelWithCompass.AllowCenterDockingProperty,
                        new global::Avalonia.Data.Binding { Path = "Control.AllowCenterDocking" });

                    // The converter receives the two values in the order they are added below,
                    // center docking first and tab docking second.
                    var multiBinding = new global::Avalonia.Data.MultiBinding
                    {
                        Converter = global::GARVEDOR.Ava.Visuals.Converters.BoolConverters.And
                    };
                    multiBinding.Bindings.Add(new global::Avalonia.Data.Binding { Path = "Control.AllowCenterDocking" });
                    multiBinding.Bindings.Add(new global::Avalonia.Data.Binding { Path = "Control.AllowTabDocking" });
                    // This second binding targets the same AllowCenterDocking property that was
                    // bound a few lines above, so both bindings are applied to that one property.
                    global::Avalonia.AvaloniaObjectExtensions.Bind(
                        dropPanel,
                        global::GARVEDOR.Ava.UniDock.DropPanelWithCompass.AllowCenterDockingProperty,
                        multiBinding);

                    // EndInit is called only after both bindings are in place, ending the
                    // initialization that BeginInit opened before the returned panel is handed
                    // back.
                    dropPanel.EndInit();
                    return dropPanel;
                }
            }
        }
    }
}
#pragma warning restore 1591
