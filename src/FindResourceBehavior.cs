/*
 * Pairs two attached properties on any Control: the property to write, and a key to look up in
 * that control's resource chain. Change handlers on both call Apply, so they can be set in either
 * order. The write happens only once both are non-null and the lookup succeeds. A lookup runs only
 * when one of the two properties changes, so a later change to the resources themselves is not
 * picked up.
 */
namespace GARVEDOR.Ava.Visuals.Behaviors
{
    // Writes the resource found from a control under ResourceKey into the property that
    // TheProp names, whenever either changes and both are set.
    public static class FindResourceBehavior
    {
        /// <summary>
        /// Holds the property object itself, not a value for it.
        /// </summary>
        public static readonly global::Avalonia.AttachedProperty<global::Avalonia.AvaloniaProperty> ThePropProperty =
            global::Avalonia.AvaloniaProperty.RegisterAttached<global::Avalonia.Controls.Control, global::Avalonia.AvaloniaProperty>(
                "TheProp", typeof(FindResourceBehavior));

        public static readonly global::Avalonia.AttachedProperty<object> ResourceKeyProperty =
            global::Avalonia.AvaloniaProperty.RegisterAttached<global::Avalonia.Controls.Control, object>(
                "ResourceKey", typeof(FindResourceBehavior));

        /// <summary>
        /// Runs before the type's static fields are first used, so the handlers exist before either
        /// property can be set.
        /// </summary>
        static FindResourceBehavior()
        {
            global::Avalonia.AvaloniaObjectExtensions.AddClassHandler<global::Avalonia.Controls.Control>(
                ThePropProperty.Changed, (control, e) => Apply(control));
            global::Avalonia.AvaloniaObjectExtensions.AddClassHandler<global::Avalonia.Controls.Control>(
                ResourceKeyProperty.Changed, (control, e) => Apply(control));
        }

        public static global::Avalonia.AvaloniaProperty GetTheProp(global::Avalonia.Controls.Control control) => control.GetValue(ThePropProperty);

        public static void SetTheProp(global::Avalonia.Controls.Control control, global::Avalonia.AvaloniaProperty value) => control.SetValue(ThePropProperty, value);

        public static object GetResourceKey(global::Avalonia.Controls.Control control) => control.GetValue(ResourceKeyProperty);

        public static void SetResourceKey(global::Avalonia.Controls.Control control, object value) => control.SetValue(ResourceKeyProperty, value);

        private static void Apply(global::Avalonia.Controls.Control control)
        {
            var prop = GetTheProp(control);
            var key = GetResourceKey(control);
            // A key that finds nothing writes nothing.
            if (prop != null && key != null && global::Avalonia.Controls.ResourceNodeExtensions.TryFindResource(control, key, out var resource))
            {
                // Writes a local value over any earlier one. A key that stops resolving leaves the
                // last written value in place.
                control.SetValue(prop, resource);
            }
        }
    }
}
