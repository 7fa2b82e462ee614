using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    /// <summary>
    /// The LightGreen palette: paints the base part's templates. Add it after the base part.
    /// </summary>
    public class LightGreenStyles : Styles
    {
        public LightGreenStyles()
        {
            ThemeStyles.PopulateBaseStyles(null, this);
        }
    }
}
