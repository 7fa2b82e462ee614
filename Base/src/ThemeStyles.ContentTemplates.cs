/*
 * Builds control templates in code. Each nested class's static Build takes the template's service
 * provider and returns the root of a new visual tree, tied to the templated control through
 * TemplateBinding. Every helper a Build calls takes the same INameScope from that provider, so
 * each named part lands in the one scope for that templated instance. Most builders just combine
 * ContentTemplateParts: a bound ContentPresenter, sometimes laid over an empty highlight
 * presenter, or an ItemsPresenter. The helpers register fixed names, so when one template holds
 * two presenters, the caller passes a different name for one of them.
 */
namespace CompiledAvaloniaXaml
{
    internal partial class ThemeStyles
    {
        internal class ComboBoxItemTemplateBuilder
        {
            /// <summary>
            /// The item's own presenter is named ItemPresenter because OverHighlight already
            /// registers PART_ContentPresenter for the highlight beneath it. With the default name,
            /// both would go into one name scope under the same key, and the scope refuses a second
            /// element under a name already taken.
            /// </summary>
            public static object Build(global::System.IServiceProvider serviceProvider) => ContentTemplateParts.OverHighlight(serviceProvider, ContentTemplateParts.ContentControlPresenter(serviceProvider, "ItemPresenter"));
        }

        /// <summary>
        /// This builder and the four below it return the same thing: a single presenter that shows
        /// the control's Content through its ContentTemplate. It takes its brushes, padding and
        /// alignment from the control and has nothing layered over it.
        /// </summary>
        internal class ListBoxItemContentBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider) => ContentTemplateParts.ContentControlPresenter(serviceProvider);
        }

        internal class ContentControlTemplateBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider) => ContentTemplateParts.ContentControlPresenter(serviceProvider);
        }

        internal class TabStripItemTemplateBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider) => ContentTemplateParts.ContentControlPresenter(serviceProvider);
        }

        internal class ToolTipTemplateBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider) => ContentTemplateParts.ContentControlPresenter(serviceProvider);
        }

        internal class RepeatButtonTemplate
        {
            public static object Build(global::System.IServiceProvider serviceProvider) => ContentTemplateParts.ContentControlPresenter(serviceProvider);
        }

        internal class ToggleButtonTemplateBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));
                var grid = new global::Avalonia.Controls.Grid();
                // Grid children with no row or column all share cell 0,0, so the hover tint added
                // second is drawn on top of the presenter and covers the same area.
                grid.Children.Add(ContentTemplateParts.ContentControlPresenter(serviceProvider));

                // A hover tint over the button in its foreground colour; its Opacity comes from
                // the base style.
                var pointerOver = new global::Avalonia.Controls.Border();
                pointerOver.Name = "pointerover";
                ns.Register("pointerover", pointerOver);
                // Although the overlay is drawn above the content, pointer input passes through it
                // to what lies beneath, because it is not hit-test visible.
                pointerOver.IsHitTestVisible = false;
                // The tint reuses the control's Foreground as its Background, so it matches the
                // text colour; how strong it looks depends entirely on the Opacity a style gives
                // it.
                pointerOver.Bind(global::Avalonia.Controls.Border.BackgroundProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty));
                grid.Children.Add(pointerOver);
                return grid;
            }
        }

        internal class TabItemContentTemplateFactory
        {
            /// <summary>
            /// The header presenter is named PART_HeaderPresenter to keep it apart from the
            /// PART_ContentPresenter that OverHighlight registers in the same scope. The shared
            /// helper still binds Background, border, padding and alignments from the TabItem.
            /// </summary>
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                // The tab shows only its header; the TabControl shows the content.
                var contentPresenter = ContentTemplateParts.ContentPresenter(serviceProvider, "PART_HeaderPresenter");
                contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ForegroundProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty));
                // Content and ContentTemplate come from Header and HeaderTemplate here, not from
                // Content as ContentControlPresenter would bind them.
                contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ContentProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.HeaderedContentControl.HeaderProperty));
                contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ContentTemplateProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.HeaderedContentControl.HeaderTemplateProperty));
                return ContentTemplateParts.OverHighlight(serviceProvider, contentPresenter);
            }
        }

        internal class TabStripTemplateFactory
        {
            public static object Build(global::System.IServiceProvider serviceProvider) => ContentTemplateParts.ItemsPresenter(serviceProvider);
        }

        internal class TabStripItemsPanelFactory
        {
            /// <summary>
            /// Tabs flow left to right and start a new row when the strip is too narrow to hold
            /// them all in one.
            /// </summary>
            public static object Build(global::System.IServiceProvider serviceProvider) => new global::Avalonia.Controls.WrapPanel();
        }

        internal class CarouselTemplateBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));
                // The carousel panel moves to the selected item by scrolling, so it needs a
                // scroll viewer around it.
                var scrollViewer = new global::Avalonia.Controls.ScrollViewer();
                scrollViewer.Name = "PART_ScrollViewer";
                ns.Register("PART_ScrollViewer", scrollViewer);
                // Hidden only stops the bars being drawn; the content can still scroll that way,
                // which the carousel relies on. Disabled would stop the scrolling itself.
                scrollViewer.HorizontalScrollBarVisibility = global::Avalonia.Controls.Primitives.ScrollBarVisibility.Hidden;
                scrollViewer.VerticalScrollBarVisibility = global::Avalonia.Controls.Primitives.ScrollBarVisibility.Hidden;
                scrollViewer.Content = ContentTemplateParts.ItemsPresenter(serviceProvider);
                return scrollViewer;
            }
        }

        internal class DataValidationErrorsTemplateBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                // A DockPanel stretches only its last child over the space left, so the order in
                // which the two children are added decides the layout.
                var dockPanel = new global::Avalonia.Controls.DockPanel();

                // The errors sit under the owner, read from the owner's attached Errors.
                var errors = new global::Avalonia.Controls.ContentControl();
                global::Avalonia.Controls.DockPanel.SetDock(errors, global::Avalonia.Controls.Dock.Bottom);
                // The error list is drawn with the owner's ErrorTemplate, which receives the list
                // as its data.
                errors.Bind(global::Avalonia.Controls.ContentControl.ContentTemplateProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.DataValidationErrors.ErrorTemplateProperty));
                // DataContext becomes the owner, so the Errors binding below, which has no source
                // of its own, reads the attached Errors off the owner. Its resolver ignores both
                // of its arguments, so any type name written in the path resolves to
                // DataValidationErrors.
                errors.Bind(global::Avalonia.StyledElement.DataContextProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.DataValidationErrors.OwnerProperty));
                // The one type the path names is DataValidationErrors.
                errors.Bind(global::Avalonia.Controls.ContentControl.ContentProperty, new global::Avalonia.Data.Binding("(DataValidationErrors.Errors)") { TypeResolver = (xmlNamespace, name) => typeof(global::Avalonia.Controls.DataValidationErrors) });
                dockPanel.Children.Add(errors);

                // Added after the bottom-docked errors, this presenter is the last child and so
                // fills the area above them.
                dockPanel.Children.Add(ContentTemplateParts.ContentControlPresenter(serviceProvider));
                return dockPanel;
            }
        }

        internal class DataValidationErrorDataTemplateBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var itemsControl = new global::Avalonia.Controls.ItemsControl();
                // A Binding with no path takes the DataContext itself, the error list handed to
                // this template, as the items.
                itemsControl.Bind(global::Avalonia.Controls.ItemsControl.ItemsSourceProperty, new global::Avalonia.Data.Binding());
                // An error is a message object, or the exception a binding caught; show the
                // exception's message rather than its type and stack.
                itemsControl.ItemTemplate = new global::Avalonia.Controls.Templates.FuncDataTemplate<object>((error, scope) => new global::Avalonia.Controls.TextBlock
                {
                    // An ArgumentException whose message is "Value must be positive" shows just
                    // that text, while a string error shows as itself through ToString. Wrapping
                    // lets long messages grow downward rather than widen the layout.
                    Text = error is global::System.Exception exception ? exception.Message : error.ToString(),
                    TextWrapping = global::Avalonia.Media.TextWrapping.Wrap,
                });
                // The DynamicResource binding keeps following ErrorBrush when that resource
                // changes, rather than reading it once.
                itemsControl.Bind(global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty, new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ErrorBrush").ProvideValue(serviceProvider));
                return itemsControl;
            }
        }

        /// <summary>The parts the templates share.</summary>
        private static class ContentTemplateParts
        {
            // The palettes colour these presenters only through selectors with a pseudo-class, which
            // win over the template bindings, so every brush can be bound here.
            public static global::Avalonia.Controls.Presenters.ContentPresenter ContentPresenter(global::System.IServiceProvider serviceProvider, string name = "PART_ContentPresenter")
            {
                // Each helper takes the scope from the provider it is given. If the provider has
                // no INameScope, the cast yields null and the Register call throws, so every
                // caller needs a provider that supplies one.
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));
                var contentPresenter = new global::Avalonia.Controls.Presenters.ContentPresenter();
                // The Name is set as well as registered: the scope lets the control find the part,
                // while style selectors match on the Name property.
                contentPresenter.Name = name;
                ns.Register(name, contentPresenter);
                // Through these TemplateBindings the presenter draws the control's background,
                // border and padding itself, so a template built only from this presenter needs no
                // separate Border.
                contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty));
                contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.BorderBrushProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty));
                contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.BorderThicknessProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty));
                contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.PaddingProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty));
                contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.HorizontalContentAlignmentProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.HorizontalContentAlignmentProperty));
                contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.VerticalContentAlignmentProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.VerticalContentAlignmentProperty));
                return contentPresenter;
            }

            public static global::Avalonia.Controls.Presenters.ContentPresenter ContentControlPresenter(global::System.IServiceProvider serviceProvider, string name = "PART_ContentPresenter")
            {
                var contentPresenter = ContentTemplateParts.ContentPresenter(serviceProvider, name);
                // On top of the shared brushes and layout, the control's Content and
                // ContentTemplate flow straight through, so the presenter shows whatever the
                // ContentControl holds.
                contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ContentProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.ContentProperty));
                contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ContentTemplateProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.ContentTemplateProperty));
                return contentPresenter;
            }

            // The control's content without its brushes, for a template that draws them itself.
            public static global::Avalonia.Controls.Presenters.ContentPresenter PlainContentPresenter(global::System.IServiceProvider serviceProvider)
            {
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));
                var contentPresenter = new global::Avalonia.Controls.Presenters.ContentPresenter();
                // The name is fixed, with no parameter, so this presenter cannot share a template
                // with OverHighlight or with another default-named presenter, which would register
                // PART_ContentPresenter a second time.
                contentPresenter.Name = "PART_ContentPresenter";
                ns.Register("PART_ContentPresenter", contentPresenter);
                contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ContentProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.ContentProperty));
                contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ContentTemplateProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.ContentTemplateProperty));
                // Padding and alignments still pass through, but Background, BorderBrush and
                // BorderThickness are left unbound, so the presenter paints nothing of its own
                // behind the content.
                contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.PaddingProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty));
                contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.HorizontalContentAlignmentProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.HorizontalContentAlignmentProperty));
                contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.VerticalContentAlignmentProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.VerticalContentAlignmentProperty));
                return contentPresenter;
            }

            // The presenter over an empty PART_ContentPresenter. The Simple theme's state styles
            // paint that one, so their highlight shows through wherever the item's Background,
            // which the presenter on top shows, is left transparent; a palette's colour covers it.
            public static global::Avalonia.Controls.Panel OverHighlight(global::System.IServiceProvider serviceProvider, global::Avalonia.Controls.Presenters.ContentPresenter contentPresenter)
            {
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));
                var panel = new global::Avalonia.Controls.Panel();
                // The highlight gets no Content binding, so it only ever shows what styles set on
                // it.
                var highlight = new global::Avalonia.Controls.Presenters.ContentPresenter();
                highlight.Name = "PART_ContentPresenter";
                ns.Register("PART_ContentPresenter", highlight);
                // A Panel stacks its children in the order added, so the highlight goes in first
                // and the caller's presenter is drawn over it at the same size.
                panel.Children.Add(highlight);
                panel.Children.Add(contentPresenter);
                return panel;
            }

            // A border in the control's Background, BorderBrush and BorderThickness.
            public static global::Avalonia.Controls.Border Border()
            {
                // The border is neither named nor registered; callers that need to reach it, such
                // as the combo box, name and register it themselves.
                var border = new global::Avalonia.Controls.Border();
                border.Bind(global::Avalonia.Controls.Border.BackgroundProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty));
                border.Bind(global::Avalonia.Controls.Border.BorderBrushProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty));
                border.Bind(global::Avalonia.Controls.Border.BorderThicknessProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty));
                return border;
            }

            public static global::Avalonia.Controls.Presenters.ItemsPresenter ItemsPresenter(global::System.IServiceProvider serviceProvider)
            {
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));
                var itemsPresenter = new global::Avalonia.Controls.Presenters.ItemsPresenter();
                itemsPresenter.Name = "PART_ItemsPresenter";
                ns.Register("PART_ItemsPresenter", itemsPresenter);
                // The presenter builds its panel from the control's ItemsPanel template, so
                // whatever panel the control's style or user sets there lays out the items.
                itemsPresenter.Bind(global::Avalonia.Controls.Presenters.ItemsPresenter.ItemsPanelProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ItemsControl.ItemsPanelProperty));
                return itemsPresenter;
            }
        }
    }
}
