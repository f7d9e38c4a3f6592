namespace GARVEDOR.Ava.Visuals.Converters
{
    public static class BoolConverters
    {
        // True only when every value is true; Avalonia's own And does that work.
        public static readonly global::Avalonia.Data.Converters.IMultiValueConverter And =
            global::Avalonia.Data.Converters.BoolConverters.And;
    }
}
