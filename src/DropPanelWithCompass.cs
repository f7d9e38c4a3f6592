namespace GARVEDOR.Ava.UniDock
{
    // The drop panel of a dock group; AllowCenterDocking says whether its compass allows
    // docking into the centre.
    public class DropPanelWithCompass : global::Avalonia.Controls.Primitives.TemplatedControl
    {
        public static readonly global::Avalonia.StyledProperty<bool> AllowCenterDockingProperty =
            global::Avalonia.AvaloniaProperty.Register<DropPanelWithCompass, bool>(nameof(AllowCenterDocking));

        public bool AllowCenterDocking
        {
            get => GetValue(AllowCenterDockingProperty);
            set => SetValue(AllowCenterDockingProperty, value);
        }
    }
}
