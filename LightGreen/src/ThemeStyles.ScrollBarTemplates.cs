/*
 * Builds a scroll bar template's visual: one Border with a transparent background, returned as a
 * plain object.
 */
using System;
using Avalonia.Controls;
using Avalonia.Media;

namespace CompiledAvaloniaXaml
{
    internal partial class ThemeStyles
    {
        private class ScrollBarTemplates
        {
            public static object Build(IServiceProvider serviceProvider)
            {
                var border = new Border();
                // The background is set between BeginInit and EndInit, so the border finishes
                // initialization with it already applied.
                border.BeginInit();
                border.Background = Brush.Parse("Transparent");
                border.EndInit();
                return border;
            }
        }
    }
}
