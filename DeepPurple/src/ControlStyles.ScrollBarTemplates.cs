namespace CompiledAvaloniaXaml
{
    internal partial class ControlStyles
    {
        internal class ScrollBarTemplates
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var border = new global::Avalonia.Controls.Border();
                // A transparent fill, unlike no background, still takes the pointer's clicks.
                border.Background = global::Avalonia.Media.Brushes.Transparent;
                return border;
            }
        }
    }
}
