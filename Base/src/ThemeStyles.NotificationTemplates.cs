/*
 * Builds two templates' control trees in code, each Build call creating fresh controls and
 * returning the root without using the service provider. The notification one stacks a
 * Medium-weight title above a wrapped message, both bound to the data context; the other shows the
 * data context itself as text.
 */
namespace CompiledAvaloniaXaml
{
    internal partial class ThemeStyles
    {
        private partial class StyleTemplates
        {
            internal class NotificationTemplateBuilder
            {
                public static object Build(global::System.IServiceProvider serviceProvider)
                {
                    var parentStackPanel = new global::Avalonia.Controls.StackPanel();
                    parentStackPanel.Spacing = 8;
                    parentStackPanel.Margin = global::Avalonia.Thickness.Parse("12");

                    var titleTextBlock = new global::Avalonia.Controls.TextBlock();
                    parentStackPanel.Children.Add(titleTextBlock);
                    // The binding path is relative to the data context the panel passes down, so
                    // the item needs a Title property.
                    global::Avalonia.AvaloniaObjectExtensions.Bind(titleTextBlock, global::Avalonia.Controls.TextBlock.TextProperty, new global::Avalonia.Data.Binding("Title"), null);
                    titleTextBlock.FontWeight = global::Avalonia.Media.FontWeight.Medium;

                    var textBlock = new global::Avalonia.Controls.TextBlock();
                    parentStackPanel.Children.Add(textBlock);
                    // Caps the message block at 80 units tall however many lines the wrapping
                    // produces.
                    textBlock.MaxHeight = 80;
                    global::Avalonia.AvaloniaObjectExtensions.Bind(textBlock, global::Avalonia.Controls.TextBlock.TextProperty, new global::Avalonia.Data.Binding("Message"), null);
                    textBlock.TextWrapping = global::Avalonia.Media.TextWrapping.Wrap;
                    // This right inset adds to the panel's 12, giving the message 24 on that side.
                    textBlock.Margin = global::Avalonia.Thickness.Parse("0,0,12,0");
                    return parentStackPanel;
                }
            }

            internal class TextBlockBuilder
            {
                public static object Build(global::System.IServiceProvider serviceProvider)
                {
                    var textBlock = new global::Avalonia.Controls.TextBlock();
                    // A binding with no path targets the data context object itself.
                    global::Avalonia.AvaloniaObjectExtensions.Bind(textBlock, global::Avalonia.Controls.TextBlock.TextProperty, new global::Avalonia.Data.Binding(), null);
                    textBlock.Margin = global::Avalonia.Thickness.Parse("12");
                    return textBlock;
                }
            }
        }
    }
}
