/*
 * Builds the control templates for Slider, its thumb and track segments, TabControl, the
 * calendar's month and year grid, calendar day titles and TreeView, and registers a TreeView
 * style. Each Build method takes the service provider and reads the INameScope from it. It creates
 * a fresh control tree, registers each named part in that scope and ties properties to the
 * templated control with TemplateBinding. The horizontal and vertical slider factories share one
 * builder that differs only by orientation. The thumb's own template is deferred, so it is built
 * again each time it is applied. PopulateTreeViewStyles keeps a strict push and pop order on its
 * context's parent stack and closes the name scope last.
 */
namespace CompiledAvaloniaXaml
{
    internal partial class ThemeStyles
    {
        /// <summary>
        /// Passes a fixed orientation to the shared slider builder, so both slider directions build
        /// the same parts.
        /// </summary>
        internal class SliderHorizontalTemplateFactory
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                return SliderTemplate.Build(serviceProvider, global::Avalonia.Layout.Orientation.Horizontal);
            }
        }

        /// <summary>
        /// Same as the horizontal factory, but with Orientation.Vertical.
        /// </summary>
        internal class SliderVerticalTemplateFactory
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                return SliderTemplate.Build(serviceProvider, global::Avalonia.Layout.Orientation.Vertical);
            }
        }

        /// <summary>
        /// Puts the background border and the Track in one Grid cell, because neither gets a row or
        /// column. They overlap, and the track, added second, draws over the background.
        /// </summary>
        private class SliderTemplate
        {
            public static object Build(global::System.IServiceProvider serviceProvider, global::Avalonia.Layout.Orientation orientation)
            {
                // The cast gives null if the provider has no INameScope, and the first Register
                // call then throws a NullReferenceException.
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));
                var horizontal = orientation == global::Avalonia.Layout.Orientation.Horizontal;

                var grid = new global::Avalonia.Controls.Grid();

                // Its BorderBrush and BorderThickness come from the palettes.
                var trackBackground = new global::Avalonia.Controls.Border();
                // Setting Name lets style selectors match the part, and registering it lets code
                // find it through the scope. The two strings must stay the same.
                trackBackground.Name = "TrackBackground";
                ns.Register("TrackBackground", trackBackground);
                grid.Children.Add(trackBackground);

                // Minimum, Maximum and Value are bound by the base Slider style.
                var track = new global::Avalonia.Controls.Primitives.Track();
                // The PART_ names are the ones the templated control looks up, so renaming one
                // cuts that part off from the slider.
                track.Name = "PART_Track";
                ns.Register("PART_Track", track);
                track.Orientation = orientation;
                // Reversing the slider's direction swaps which end the decrease and increase
                // segments fill.
                track.Bind(global::Avalonia.Controls.Primitives.Track.IsDirectionReversedProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Slider.IsDirectionReversedProperty));
                grid.Children.Add(track);

                var decreaseButton = new global::Avalonia.Controls.RepeatButton();
                decreaseButton.Name = "PART_DecreaseButton";
                ns.Register("PART_DecreaseButton", decreaseButton);
                // The class lets styles select these two buttons apart from any other
                // RepeatButton.
                decreaseButton.Classes.Add("repeattrack");
                // Neither segment can take keyboard focus.
                decreaseButton.Focusable = false;
                // The buttons are not added to the grid; the Track hosts them and places them on
                // either side of the thumb.
                track.DecreaseButton = decreaseButton;

                var increaseButton = new global::Avalonia.Controls.RepeatButton();
                increaseButton.Name = "PART_IncreaseButton";
                ns.Register("PART_IncreaseButton", increaseButton);
                increaseButton.Classes.Add("repeattrack");
                increaseButton.Focusable = false;
                track.IncreaseButton = increaseButton;

                // The track and its two segments are a 4 px bar across the middle; the thumb
                // keeps the full 20 px.
                if (horizontal)
                {
                    trackBackground.Height = 4;
                    // Thickness "6,0" insets the bar 6 px at the left and right only. In a 200 px
                    // wide slider the bar is 188 px long and starts at x = 6.
                    trackBackground.Margin = global::Avalonia.Thickness.Parse("6,0");
                    trackBackground.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                    decreaseButton.Height = 4;
                    increaseButton.Height = 4;
                }
                else
                {
                    // The vertical case swaps axes: "0,6" insets the bar 6 px at the top and
                    // bottom, and it is centred across its width.
                    trackBackground.Width = 4;
                    trackBackground.Margin = global::Avalonia.Thickness.Parse("0,6");
                    trackBackground.HorizontalAlignment = global::Avalonia.Layout.HorizontalAlignment.Center;
                    decreaseButton.Width = 4;
                    increaseButton.Width = 4;
                }

                var thumb = new global::Avalonia.Controls.Primitives.Thumb();
                // With a 12 px ellipse inside, the 20 px minimum leaves (20 - 12) / 2 = 4 px of
                // hit area around it on each side.
                thumb.MinWidth = 20;
                thumb.MinHeight = 20;
                thumb.Template = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate
                {
                    // The factory builds a new ellipse each time the thumb template is applied,
                    // using the same captured service provider, so no two thumbs share one visual.
                    Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(SliderThumbTemplate.Build, serviceProvider)
                };
                track.Thumb = thumb;

                // Only the background and the track are grid children; the thumb and both buttons
                // are reached through the track.
                return grid;
            }
        }

        /// <summary>
        /// Gives the thumb a fixed 12 by 12 ellipse with nothing else inside.
        /// </summary>
        private class SliderThumbTemplate
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                // Fill, Stroke and StrokeThickness come from the palettes.
                var ellipse = new global::Avalonia.Controls.Shapes.Ellipse();
                ellipse.Width = 12;
                ellipse.Height = 12;
                return ellipse;
            }
        }

        /// <summary>
        /// Draws one repeat-track segment as a Border that takes its colours and thickness from the
        /// RepeatButton it templates.
        /// </summary>
        internal class SliderRepeatTrackTemplateFactory
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var border = new global::Avalonia.Controls.Border();
                border.Bind(global::Avalonia.Controls.Border.BackgroundProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty));
                // The outline brush is bound to the button's Foreground, not its BorderBrush, so a
                // Foreground setter on a segment colours its border.
                border.Bind(global::Avalonia.Controls.Border.BorderBrushProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty));
                border.Bind(global::Avalonia.Controls.Border.BorderThicknessProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty));
                return border;
            }
        }

        /// <summary>
        /// Places the tab strip and the selected content inside one DockPanel, which sits in the
        /// shared outer border.
        /// </summary>
        internal class TabControlTemplateFactory
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));

                var border = ContentTemplateParts.Border();

                var dockPanel = new global::Avalonia.Controls.DockPanel();
                border.Child = dockPanel;

                // Its Dock, and its panel's orientation, come from the placement styles.
                var itemsPresenter = ContentTemplateParts.ItemsPresenter(serviceProvider);
                // The strip is added first, so it docks at the side given by its Dock value.
                dockPanel.Children.Add(itemsPresenter);

                // Added last, the content host fills the space left in the DockPanel, since
                // LastChildFill is on by default.
                var contentHost = new global::Avalonia.Controls.Presenters.ContentPresenter();
                contentHost.Name = "PART_SelectedContentHost";
                ns.Register("PART_SelectedContentHost", contentHost);
                // Only the selected tab's content and template reach this presenter, so one page
                // shows at a time.
                contentHost.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ContentProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.TabControl.SelectedContentProperty));
                contentHost.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ContentTemplateProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.TabControl.SelectedContentTemplateProperty));
                // The TabControl's Padding applies around the page content only, not around the
                // tab strip.
                contentHost.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.PaddingProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty));
                dockPanel.Children.Add(contentHost);

                return border;
            }
        }

        /// <summary>
        /// Lays out a calendar in two rows: a header row with navigation, and below it the month
        /// and year views stacked in the same cell.
        /// </summary>
        internal class CalendarItemTemplateBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));

                var border = ContentTemplateParts.Border();

                var root = new global::Avalonia.Controls.Grid();
                // "Auto,*" sizes the header row to its buttons and gives the rest of the height to
                // the views.
                root.RowDefinitions = global::Avalonia.Controls.RowDefinitions.Parse("Auto,*");
                border.Child = root;

                var header = new global::Avalonia.Controls.Grid();
                // The previous and next arrows take their natural width, and the header button
                // gets the star column between them.
                header.ColumnDefinitions = global::Avalonia.Controls.ColumnDefinitions.Parse("Auto,*,Auto");
                root.Children.Add(header);

                var previousButton = new global::Avalonia.Controls.Button();
                previousButton.Name = "PART_PreviousButton";
                ns.Register("PART_PreviousButton", previousButton);
                previousButton.Classes.Add("CalendarNavigation");
                // The path is a triangle 6 px wide and 10 px tall that points left.
                previousButton.Content = NavigationArrow("M 6 0 L 0 5 L 6 10 Z");
                header.Children.Add(previousButton);

                var headerButton = new global::Avalonia.Controls.Button();
                headerButton.Name = "PART_HeaderButton";
                ns.Register("PART_HeaderButton", headerButton);
                headerButton.Classes.Add("CalendarHeader");
                headerButton.HorizontalAlignment = global::Avalonia.Layout.HorizontalAlignment.Center;
                // Centred in the star column, the header button stays in the middle however wide
                // the calendar is.
                global::Avalonia.Controls.Grid.SetColumn(headerButton, 1);
                header.Children.Add(headerButton);

                var nextButton = new global::Avalonia.Controls.Button();
                nextButton.Name = "PART_NextButton";
                ns.Register("PART_NextButton", nextButton);
                nextButton.Classes.Add("CalendarNavigation");
                // The mirror of the previous arrow: a 6 by 10 triangle pointing right.
                nextButton.Content = NavigationArrow("M 0 0 L 6 5 L 0 10 Z");
                global::Avalonia.Controls.Grid.SetColumn(nextButton, 2);
                header.Children.Add(nextButton);

                // The control fills both views with the day titles and buttons.
                var monthView = new global::Avalonia.Controls.Grid();
                monthView.Name = "PART_MonthView";
                ns.Register("PART_MonthView", monthView);
                // One Auto row for the day titles, then six week rows. Six rows cover any month: a
                // 31-day month that starts in the seventh column fills 1 + 28 + 2 days over 1 + 4
                // + 1 rows.
                monthView.RowDefinitions = global::Avalonia.Controls.RowDefinitions.Parse("Auto,*,*,*,*,*,*");
                monthView.ColumnDefinitions = global::Avalonia.Controls.ColumnDefinitions.Parse("*,*,*,*,*,*,*");
                global::Avalonia.Controls.Grid.SetRow(monthView, 1);
                root.Children.Add(monthView);

                var yearView = new global::Avalonia.Controls.Grid();
                yearView.Name = "PART_YearView";
                ns.Register("PART_YearView", yearView);
                // Three rows of four columns give the twelve cells of the year view.
                yearView.RowDefinitions = global::Avalonia.Controls.RowDefinitions.Parse("*,*,*");
                yearView.ColumnDefinitions = global::Avalonia.Controls.ColumnDefinitions.Parse("*,*,*,*");
                // Both views use row 1; the year view starts hidden, so the month view shows
                // first.
                yearView.IsVisible = false;
                global::Avalonia.Controls.Grid.SetRow(yearView, 1);
                root.Children.Add(yearView);

                // Shown by the base style while the calendar is disabled.
                var disabledVisual = new global::Avalonia.Controls.Shapes.Rectangle();
                disabledVisual.Name = "DisabledVisual";
                ns.Register("DisabledVisual", disabledVisual);
                // Spanning both rows, the rectangle covers the header and the views together.
                global::Avalonia.Controls.Grid.SetRowSpan(disabledVisual, 2);
                // #80FFFFFF is white at half opacity, and since it is added last it washes over
                // everything beneath it.
                disabledVisual.Fill = global::Avalonia.Media.Brush.Parse("#80FFFFFF");
                root.Children.Add(disabledVisual);

                return border;
            }

            // Outlined with the button's Foreground; the palettes set its Fill.
            private static global::Avalonia.Controls.Shapes.Path NavigationArrow(string data)
            {
                var path = new global::Avalonia.Controls.Shapes.Path();
                path.Data = global::Avalonia.Media.Geometry.Parse(data);
                path.HorizontalAlignment = global::Avalonia.Layout.HorizontalAlignment.Center;
                path.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                // The binding walks up to the nearest Button ancestor, so each arrow follows the
                // Foreground of the button that holds it.
                path.Bind(global::Avalonia.Controls.Shapes.Shape.StrokeProperty, new global::Avalonia.Data.Binding("Foreground") { RelativeSource = new global::Avalonia.Data.RelativeSource(global::Avalonia.Data.RelativeSourceMode.FindAncestor) { AncestorType = typeof(global::Avalonia.Controls.Button) } });
                return path;
            }
        }

        /// <summary>
        /// Shows one calendar day title as centred text.
        /// </summary>
        internal class DayTitleTemplateBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var textBlock = new global::Avalonia.Controls.TextBlock();
                // A Binding with no path uses the DataContext itself, so the text is whatever item
                // the title is given, such as a day name string.
                textBlock.Bind(global::Avalonia.Controls.TextBlock.TextProperty, new global::Avalonia.Data.Binding());
                textBlock.HorizontalAlignment = global::Avalonia.Layout.HorizontalAlignment.Center;
                textBlock.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                return textBlock;
            }
        }

        /// <summary>
        /// Wraps the TreeView's items in a ScrollViewer inside a border that takes the tree's
        /// border brush and thickness.
        /// </summary>
        internal class TreeViewTemplateBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));

                var border = new global::Avalonia.Controls.Border();
                border.Name = "border";
                // Registering it as "border" lets styles reach the frame as Border#border.
                ns.Register("border", border);
                border.Bind(global::Avalonia.Controls.Border.BorderBrushProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty));
                border.Bind(global::Avalonia.Controls.Border.BorderThicknessProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty));

                var scrollViewer = new global::Avalonia.Controls.ScrollViewer();
                border.Child = scrollViewer;

                var itemsPresenter = ContentTemplateParts.ItemsPresenter(serviceProvider);
                scrollViewer.Content = itemsPresenter;

                return border;
            }
        }

        /// <summary>
        /// The TreeView template: its items inside Border#border.
        /// </summary>
        public static void PopulateTreeViewStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles styles)
        {
            // The context's URI serves as the base for resolving resources while this style is
            // built.
            var context = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>(serviceProvider, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://Base/TreeView.xaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            // Pushes the styles collection as the outermost parent; every PushParent below has a
            // matching PopParent, in reverse order.
            context.PushParent(styles);

            var treeViewStyle = new global::Avalonia.Styling.Style { Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TreeView)) };
            context.PushParent(treeViewStyle);
            // The setter is created while treeViewStyle is on top of the parent stack, so the
            // template setter sees the style as its parent.
            treeViewStyle.Setters.Add(CreateTemplateSetter(context, TreeViewTemplateBuilder.Build));
            context.PopParent();
            // The style is added only after it has been popped, so the stack holds just the
            // collection again.
            styles.Add(treeViewStyle);

            context.PopParent();
            // Closes the name scope once every registration is done; names registered after this
            // point are not part of it.
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Wraps PopulateTreeViewStyles around a new collection. Calling the populate method
        /// directly appends to a collection the caller already has.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateTreeViewStyles(global::System.IServiceProvider serviceProvider)
        {
            var styles = new global::Avalonia.Styling.Styles();
            PopulateTreeViewStyles(serviceProvider, styles);
            return styles;
        }
    }
}
