using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    /// <summary>
    /// The base part's styles: the control templates and their states, and the palette brushes.
    /// Add it after Avalonia's Simple theme and before one palette.
    /// </summary>
    public class BaseStyles : Styles
    {
        public BaseStyles()
        {
            ThemeStyles.PopulateBaseStyles(null, this);
        }
    }
}
