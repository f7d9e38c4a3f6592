/*
 * A TabControl that adds three styled properties and keeps TabControl's theme. It does not read
 * those properties itself. The tests show the orientation panel template laying out tabs by
 * TabOrientation, and the drop panel allowing centre docking only while both flags are true.
 */
namespace GARVEDOR.Ava.UniDock
{
    // A tab control of the dock: its tab strip follows TabOrientation, and its two flags say
    // which kinds of docking it allows.
    public class TabbedDockGroup : global::Avalonia.Controls.TabControl
    {
        /// <summary>
        /// Defaults to Horizontal, so tabs sit in a row unless a caller sets Vertical.
        /// </summary>
        public static readonly global::Avalonia.StyledProperty<global::Avalonia.Layout.Orientation> TabOrientationProperty =
            global::Avalonia.AvaloniaProperty.Register<TabbedDockGroup, global::Avalonia.Layout.Orientation>(
                nameof(TabOrientation), global::Avalonia.Layout.Orientation.Horizontal);

        /// <summary>
        /// Both docking flags default to true, so a new group's drop panel allows centre docking.
        /// </summary>
        public static readonly global::Avalonia.StyledProperty<bool> AllowCenterDockingProperty =
            global::Avalonia.AvaloniaProperty.Register<TabbedDockGroup, bool>(nameof(AllowCenterDocking), true);

        public static readonly global::Avalonia.StyledProperty<bool> AllowTabDockingProperty =
            global::Avalonia.AvaloniaProperty.Register<TabbedDockGroup, bool>(nameof(AllowTabDocking), true);

        // Keeps the theme of TabControl.
        protected override global::System.Type StyleKeyOverride => typeof(global::Avalonia.Controls.TabControl);

        /// <summary>
        /// Changing this relays out an orientation panel that is already shown, as the test checks.
        /// </summary>
        public global::Avalonia.Layout.Orientation TabOrientation
        {
            get => GetValue(TabOrientationProperty);
            set => SetValue(TabOrientationProperty, value);
        }

        public bool AllowCenterDocking
        {
            get => GetValue(AllowCenterDockingProperty);
            set => SetValue(AllowCenterDockingProperty, value);
        }

        public bool AllowTabDocking
        {
            get => GetValue(AllowTabDockingProperty);
            set => SetValue(AllowTabDockingProperty, value);
        }
    }
}
