/*
 * Builds the templates of the input controls: a switch-style check box, a radio button, a combo
 * box with a drop-down, a calendar date picker, a text box and a progress bar. Each Build creates
 * a new tree and registers its named parts in the INameScope from the service provider, so the
 * control and the styles can find them. The rest of the tree is tied to the control through
 * TemplateBinding or resource bindings, with the shared ContentTemplateParts supplying presenters
 * and borders. Fixed sizes are set here, while checked, hover, focus and progress visuals come
 * from styles and the control, so the registered names must stay as written. Among siblings in one
 * Panel or Grid cell, the child added later draws on top, so the order of the Children.Add calls
 * sets the stacking.
 */
namespace CompiledAvaloniaXaml
{
    internal partial class ThemeStyles
    {
        internal class CheckBoxTemplateBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));

                var grid = new global::Avalonia.Controls.Grid();
                // Auto sizes column 0 to the 38 px switch and * gives the label everything left,
                // so a box 200 px wide leaves 162 px for the label.
                grid.ColumnDefinitions = global::Avalonia.Controls.ColumnDefinitions.Parse("Auto,*");
                // When the control's Background is set, even to Transparent, the whole grid takes
                // pointer input, including the gap beside the label; with null, only the drawn
                // parts do.
                grid.Bind(global::Avalonia.Controls.Panel.BackgroundProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty));

                // The switch: a 14 px track with a 16 px circle that the base styles slide from a
                // left margin of 3 to 19.
                var switchPanel = new global::Avalonia.Controls.Panel();
                // The 38 px width fits the slide: a 16 px circle at a left margin of 19 ends at
                // 35, leaving the same 3 px on the right as on the left at margin 3.
                switchPanel.Width = 38;
                switchPanel.Height = 20;
                switchPanel.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                grid.Children.Add(switchPanel);

                // Its Background comes from the palettes on :checked and :unchecked; this one
                // stays while indeterminate.
                var check = new global::Avalonia.Controls.Border();
                // The track is 14 px high inside the 20 px panel and inset 3 px from each side, so
                // it spans 32 px. A CornerRadius of 7, half its height, rounds its ends into
                // semicircles.
                check.Height = 14;
                check.Margin = global::Avalonia.Thickness.Parse("3,0");
                check.CornerRadius = new global::Avalonia.CornerRadius(7);
                check.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                // The resource observable re-reads ThemeControlMidBrush whenever that resource
                // changes. Template priority is the level TemplateBindings use, so a style with a
                // pseudo-class selector replaces this brush while it matches, and the brush
                // returns afterwards.
                check.Bind(global::Avalonia.Controls.Border.BackgroundProperty, global::Avalonia.Controls.ResourceNodeExtensions.GetResourceObservable(check, "ThemeControlMidBrush"), global::Avalonia.Data.BindingPriority.Template);
                switchPanel.Children.Add(check);
                check.Name = "check";
                ns.Register("check", check);

                // Opacity comes from the base styles.
                var pointerOver = new global::Avalonia.Controls.Border();
                // With no size of its own, the tint stretches over the whole 38 by 20 panel. A
                // radius of 10, half of 20, makes it a pill around the track.
                pointerOver.CornerRadius = new global::Avalonia.CornerRadius(10);
                pointerOver.Bind(global::Avalonia.Controls.Border.BackgroundProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty));
                // Added after the track and before the circle, so the tint lies over the track but
                // under the circle.
                switchPanel.Children.Add(pointerOver);
                pointerOver.Name = "pointerover";
                ns.Register("pointerover", pointerOver);

                // Margin, Fill and Stroke come from the styles.
                var circle = new global::Avalonia.Controls.Shapes.Ellipse();
                circle.Width = 16;
                circle.Height = 16;
                circle.StrokeThickness = 1;
                // Left and Top alignment let the circle's Margin place it at a fixed offset in the
                // panel: a left margin of 3 or 19 puts it at that x, so styles move it by changing
                // the margin alone.
                circle.HorizontalAlignment = global::Avalonia.Layout.HorizontalAlignment.Left;
                circle.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Top;
                switchPanel.Children.Add(circle);
                circle.Name = "circle";
                ns.Register("circle", circle);

                // The plain presenter is used because the grid already paints the control's
                // Background behind both columns.
                var contentPresenter = ContentTemplateParts.PlainContentPresenter(serviceProvider);
                global::Avalonia.Controls.Grid.SetColumn(contentPresenter, 1);
                grid.Children.Add(contentPresenter);
                return grid;
            }
        }

        internal class RadioButtonTemplate
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));

                var grid = new global::Avalonia.Controls.Grid();
                grid.ColumnDefinitions = global::Avalonia.Controls.ColumnDefinitions.Parse("Auto,*");
                grid.Bind(global::Avalonia.Controls.Panel.BackgroundProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty));

                var marks = new global::Avalonia.Controls.Panel();
                // Fixed-size children with the default stretch alignment are centred in this 20 px
                // square, so the 18 px ring leaves 1 px on each side and the 10 px marks sit 5 px
                // in.
                marks.Width = 20;
                marks.Height = 20;
                marks.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                grid.Children.Add(marks);

                // Opacity, Fill and the size while it grows come from the styles.
                var ripple = new global::Avalonia.Controls.Shapes.Ellipse();
                // At zero size nothing shows until a style sizes the ripple, and centre alignment
                // keeps any size it is given centred on the ring.
                ripple.Width = 0;
                ripple.Height = 0;
                ripple.HorizontalAlignment = global::Avalonia.Layout.HorizontalAlignment.Center;
                ripple.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                // Added first, so the ripple draws beneath the ring and both marks.
                marks.Children.Add(ripple);
                ripple.Name = "ripple";
                ns.Register("ripple", ripple);

                var border = new global::Avalonia.Controls.Shapes.Ellipse();
                border.Width = 18;
                border.Height = 18;
                border.Bind(global::Avalonia.Controls.Shapes.Shape.StrokeProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty));
                // An Ellipse has a single stroke width while BorderThickness has four sides, so
                // only Left is read: a BorderThickness of 2,1,1,1 gives a 2 px ring. A path into a
                // member of the value needs a plain Binding with a TemplatedParent source rather
                // than a TemplateBinding.
                border.Bind(global::Avalonia.Controls.Shapes.Shape.StrokeThicknessProperty, new global::Avalonia.Data.Binding("BorderThickness.Left") { RelativeSource = new global::Avalonia.Data.RelativeSource(global::Avalonia.Data.RelativeSourceMode.TemplatedParent) });
                marks.Children.Add(border);
                border.Name = "border";
                ns.Register("border", border);

                // IsVisible of both marks comes from the styles.
                var checkMark = new global::Avalonia.Controls.Shapes.Ellipse();
                checkMark.Width = 10;
                checkMark.Height = 10;
                // The brush is bound at Template priority from the resource, so it follows
                // HighlightBrush when that changes, and a state style can still recolour the mark.
                checkMark.Bind(global::Avalonia.Controls.Shapes.Shape.FillProperty, global::Avalonia.Controls.ResourceNodeExtensions.GetResourceObservable(checkMark, "HighlightBrush"), global::Avalonia.Data.BindingPriority.Template);
                marks.Children.Add(checkMark);
                checkMark.Name = "checkMark";
                ns.Register("checkMark", checkMark);

                // Same size and position as the check mark but added after it, so if both were
                // visible this one would cover the other.
                var indeterminateMark = new global::Avalonia.Controls.Shapes.Ellipse();
                indeterminateMark.Width = 10;
                indeterminateMark.Height = 10;
                indeterminateMark.Bind(global::Avalonia.Controls.Shapes.Shape.FillProperty, global::Avalonia.Controls.ResourceNodeExtensions.GetResourceObservable(indeterminateMark, "ThemeControlMidBrush"), global::Avalonia.Data.BindingPriority.Template);
                marks.Children.Add(indeterminateMark);
                indeterminateMark.Name = "indeterminateMark";
                ns.Register("indeterminateMark", indeterminateMark);

                var contentPresenter = ContentTemplateParts.PlainContentPresenter(serviceProvider);
                global::Avalonia.Controls.Grid.SetColumn(contentPresenter, 1);
                // Unlike the check box, the label gets a 4 px gap from the marks through its
                // Margin, on top of whatever Padding the control has.
                contentPresenter.Margin = global::Avalonia.Thickness.Parse("4,0,0,0");
                grid.Children.Add(contentPresenter);
                return grid;
            }
        }

        internal class ComboBoxTemplateBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));

                // The shared border paints the control's Background and border. It is the returned
                // root and the drop-down's placement target, and it is named so that styles can
                // reach it.
                var border = ContentTemplateParts.Border();
                border.Name = "border";
                ns.Register("border", border);

                var grid = new global::Avalonia.Controls.Grid();
                // The selected item takes the star column, and the arrow toggle sizes to its
                // content in the Auto column on the right.
                grid.ColumnDefinitions = global::Avalonia.Controls.ColumnDefinitions.Parse("*,Auto");
                border.Child = grid;

                var contentPresenter = new global::Avalonia.Controls.Presenters.ContentPresenter();
                // The box shows SelectionBoxItem through SelectionBoxItemTemplate rather than the
                // ComboBox's Content. This presenter is not registered, so nothing looks it up by
                // name.
                contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ContentProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ComboBox.SelectionBoxItemProperty));
                contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ContentTemplateProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ComboBox.SelectionBoxItemTemplateProperty));
                // Padding becomes the presenter's Margin, so it insets the selected item inside
                // the border.
                contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.MarginProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty));
                contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.HorizontalContentAlignmentProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ComboBox.HorizontalContentAlignmentProperty));
                contentPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.VerticalContentAlignmentProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ComboBox.VerticalContentAlignmentProperty));
                grid.Children.Add(contentPresenter);

                // Foreground is left to the palettes' ToggleButton styles; the arrow follows it.
                var toggle = new global::Avalonia.Controls.Primitives.ToggleButton();
                global::Avalonia.Controls.Grid.SetColumn(toggle, 1);
                // A Transparent background, unlike none, lets the whole toggle area take clicks,
                // not just the arrow.
                toggle.Background = global::Avalonia.Media.Brushes.Transparent;
                toggle.BorderThickness = new global::Avalonia.Thickness(0);
                // Press mode opens the list on pointer press instead of release. Because the
                // toggle is not focusable, keyboard focus stays on the ComboBox itself.
                toggle.ClickMode = global::Avalonia.Controls.ClickMode.Press;
                toggle.Focusable = false;
                // This TwoWay binding and the popup's below tie three values together. Clicking
                // the toggle sets IsDropDownOpen, which opens the popup. When the popup closes by
                // light dismiss, its IsOpen flows back to IsDropDownOpen and unchecks the toggle.
                toggle.Bind(global::Avalonia.Controls.Primitives.ToggleButton.IsCheckedProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ComboBox.IsDropDownOpenProperty) { Mode = global::Avalonia.Data.BindingMode.TwoWay });
                var arrow = new global::Avalonia.Controls.Shapes.Path();
                arrow.Width = 8;
                arrow.Height = 4;
                arrow.Stretch = global::Avalonia.Media.Stretch.Uniform;
                // The path is a downward triangle 8 wide and 4 high, and Uniform stretch into an 8
                // by 4 box keeps it at that size.
                arrow.Data = global::Avalonia.Media.Geometry.Parse("M0,0 L8,0 L4,4 Z");
                // Fill is read from the nearest ToggleButton ancestor, which is this toggle, so
                // the arrow takes whatever Foreground the ToggleButton styles give it.
                arrow.Bind(global::Avalonia.Controls.Shapes.Shape.FillProperty, new global::Avalonia.Data.Binding("Foreground") { RelativeSource = new global::Avalonia.Data.RelativeSource(global::Avalonia.Data.RelativeSourceMode.FindAncestor) { AncestorType = typeof(global::Avalonia.Controls.Primitives.ToggleButton) } });
                toggle.Content = arrow;
                grid.Children.Add(toggle);

                var popup = new global::Avalonia.Controls.Primitives.Popup();
                popup.IsLightDismissEnabled = true;
                popup.Bind(global::Avalonia.Controls.Primitives.Popup.IsOpenProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ComboBox.IsDropDownOpenProperty) { Mode = global::Avalonia.Data.BindingMode.TwoWay });
                // MinWidth follows the combo box's laid-out width, so a box 150 px wide gets a
                // drop-down at least 150 px wide. No MaxWidth is set, so wider items can make the
                // drop-down wider.
                popup.Bind(global::Avalonia.Controls.Primitives.Popup.MinWidthProperty, new global::Avalonia.Data.Binding("Bounds.Width") { RelativeSource = new global::Avalonia.Data.RelativeSource(global::Avalonia.Data.RelativeSourceMode.TemplatedParent) });
                // MaxDropDownHeight caps the drop-down's height; past that, the scroll viewer
                // inside scrolls the items.
                popup.Bind(global::Avalonia.Controls.Primitives.Popup.MaxHeightProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ComboBox.MaxDropDownHeightProperty));
                // Placing the popup against the border aligns the drop-down with the whole control
                // rather than with the grid cell that holds the popup.
                popup.PlacementTarget = border;
                grid.Children.Add(popup);
                popup.Name = "PART_Popup";
                ns.Register("PART_Popup", popup);

                var popupBorder = new global::Avalonia.Controls.Border();
                popupBorder.BorderThickness = new global::Avalonia.Thickness(1);
                // The drop-down takes its colours from theme resources, not from the ComboBox, so
                // the list keeps the theme's background and border whatever Background the
                // ComboBox has.
                popupBorder.Bind(global::Avalonia.Controls.Border.BackgroundProperty, global::Avalonia.Controls.ResourceNodeExtensions.GetResourceObservable(popupBorder, "ThemeBackgroundBrush"), global::Avalonia.Data.BindingPriority.Template);
                popupBorder.Bind(global::Avalonia.Controls.Border.BorderBrushProperty, global::Avalonia.Controls.ResourceNodeExtensions.GetResourceObservable(popupBorder, "ThemeBorderMidBrush"), global::Avalonia.Data.BindingPriority.Template);
                popup.Child = popupBorder;

                var scrollViewer = new global::Avalonia.Controls.ScrollViewer();
                popupBorder.Child = scrollViewer;

                // The shared helper registers PART_ItemsPresenter. Placing it inside the scroll
                // viewer lets a long list scroll within the height limit.
                var itemsPresenter = ContentTemplateParts.ItemsPresenter(serviceProvider);
                scrollViewer.Content = itemsPresenter;
                return border;
            }
        }

        internal class DatePickerTemplateBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));

                var grid = new global::Avalonia.Controls.Grid();
                // The text box fills the star column, and the button sizes to its arrow in the
                // Auto column.
                grid.ColumnDefinitions = global::Avalonia.Controls.ColumnDefinitions.Parse("*,Auto");

                var textBox = new global::Avalonia.Controls.TextBox();
                // The text box takes the picker's border and padding, so the picker's border shows
                // as the text box's own. The picker's Background is not passed on.
                textBox.Bind(global::Avalonia.Controls.TextBox.BorderBrushProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty));
                textBox.Bind(global::Avalonia.Controls.TextBox.BorderThicknessProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty));
                textBox.Bind(global::Avalonia.Controls.TextBox.PaddingProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty));
                // The picker's Watermark goes to the text box, whose own template shows it while
                // the text is empty.
                textBox.Bind(global::Avalonia.Controls.TextBox.WatermarkProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.CalendarDatePicker.WatermarkProperty));
                grid.Children.Add(textBox);
                textBox.Name = "PART_TextBox";
                // The picker finds its parts by these PART_ names, so the names must stay as
                // written.
                ns.Register("PART_TextBox", textBox);

                var button = new global::Avalonia.Controls.Button();
                global::Avalonia.Controls.Grid.SetColumn(button, 1);
                // Not focusable, so clicking the button leaves focus where it was; the Transparent
                // background keeps its whole area clickable.
                button.Focusable = false;
                button.Background = global::Avalonia.Media.Brushes.Transparent;
                button.BorderThickness = new global::Avalonia.Thickness(0);
                var arrow = new global::Avalonia.Controls.Shapes.Path();
                arrow.Width = 8;
                arrow.Height = 4;
                arrow.Stretch = global::Avalonia.Media.Stretch.Uniform;
                arrow.Data = global::Avalonia.Media.Geometry.Parse("M0,0 L8,0 L4,4 Z");
                // This arrow takes Foreground through a TemplateBinding to the templated parent,
                // whereas the combo box arrow reads Foreground from its ToggleButton.
                arrow.Bind(global::Avalonia.Controls.Shapes.Shape.FillProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty));
                button.Content = arrow;
                grid.Children.Add(button);
                button.Name = "PART_Button";
                ns.Register("PART_Button", button);

                // The picker opens and closes the popup; the calendar shows the picker's dates and
                // hands a chosen day back through its SelectedDate.
                var popup = new global::Avalonia.Controls.Primitives.Popup();
                popup.IsLightDismissEnabled = true;
                // Placed against the text box, so the calendar opens along the text field rather
                // than at the arrow button.
                popup.PlacementTarget = textBox;
                grid.Children.Add(popup);
                popup.Name = "PART_Popup";
                ns.Register("PART_Popup", popup);

                var calendar = new global::Avalonia.Controls.Calendar();
                calendar.Bind(global::Avalonia.Controls.Calendar.FirstDayOfWeekProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.CalendarDatePicker.FirstDayOfWeekProperty));
                calendar.Bind(global::Avalonia.Controls.Calendar.IsTodayHighlightedProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.CalendarDatePicker.IsTodayHighlightedProperty));
                // SelectedDate is bound TwoWay so that a day picked in the calendar is written
                // back to the picker.
                calendar.Bind(global::Avalonia.Controls.Calendar.SelectedDateProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.CalendarDatePicker.SelectedDateProperty) { Mode = global::Avalonia.Data.BindingMode.TwoWay });
                calendar.Bind(global::Avalonia.Controls.Calendar.DisplayDateProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.CalendarDatePicker.DisplayDateProperty));
                // The start and end dates pass the picker's range on, so the calendar's range
                // matches the picker's.
                calendar.Bind(global::Avalonia.Controls.Calendar.DisplayDateStartProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.CalendarDatePicker.DisplayDateStartProperty));
                calendar.Bind(global::Avalonia.Controls.Calendar.DisplayDateEndProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.CalendarDatePicker.DisplayDateEndProperty));
                popup.Child = calendar;
                calendar.Name = "PART_Calendar";
                ns.Register("PART_Calendar", calendar);
                return grid;
            }
        }

        internal class TextBoxTemplateBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));

                // A Panel root lets the focus underline lie over the border at the bottom edge,
                // with both sharing the full area.
                var panel = new global::Avalonia.Controls.Panel();

                // The shared border paints the TextBox's Background and border around everything
                // else.
                var border = ContentTemplateParts.Border();
                panel.Children.Add(border);

                // The TextBox shows its errors only through a DataValidationErrors in its own
                // template, around its content.
                var errors = new global::Avalonia.Controls.DataValidationErrors();
                // The errors control sits inside the border and holds the scroll viewer as its
                // content, so any errors appear inside the box's border.
                border.Child = errors;

                var scrollViewer = new global::Avalonia.Controls.ScrollViewer();
                // The scroll bar settings are the ScrollViewer's attached properties read from the
                // TextBox, so setting them on a TextBox controls this viewer.
                scrollViewer.Bind(global::Avalonia.Controls.ScrollViewer.HorizontalScrollBarVisibilityProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ScrollViewer.HorizontalScrollBarVisibilityProperty));
                scrollViewer.Bind(global::Avalonia.Controls.ScrollViewer.VerticalScrollBarVisibilityProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ScrollViewer.VerticalScrollBarVisibilityProperty));
                // Padding becomes the viewer's Margin, so the text and its scroll area sit inside
                // the padding, within the border and the errors.
                scrollViewer.Bind(global::Avalonia.Layout.Layoutable.MarginProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty));
                errors.Content = scrollViewer;
                scrollViewer.Name = "PART_ScrollViewer";
                ns.Register("PART_ScrollViewer", scrollViewer);

                // The watermark shows under the text while the text is empty.
                var textPanel = new global::Avalonia.Controls.Panel();
                scrollViewer.Content = textPanel;
                var watermark = new global::Avalonia.Controls.TextBlock();
                // Half opacity keeps the hint visibly fainter than typed text in the same
                // Foreground.
                watermark.Opacity = 0.5;
                watermark.Bind(global::Avalonia.Controls.TextBlock.TextProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.TextBox.WatermarkProperty));
                // IsNullOrEmpty turns Text into visibility: null or "" shows the watermark, and
                // typing a single character such as "a" hides it.
                watermark.Bind(global::Avalonia.Visual.IsVisibleProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.TextBox.TextProperty) { Converter = global::Avalonia.Data.Converters.StringConverters.IsNullOrEmpty });
                // Added before the presenter, so typed text and the caret draw over the watermark
                // in the same cell.
                textPanel.Children.Add(watermark);

                var presenter = new global::Avalonia.Controls.Presenters.TextPresenter();
                // Text is TwoWay, so what is typed into the presenter reaches the TextBox's Text.
                // The bindings after it carry caret, selection, brushes, password masking,
                // alignment and wrapping from the TextBox to the presenter.
                presenter.Bind(global::Avalonia.Controls.Presenters.TextPresenter.TextProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.TextBox.TextProperty) { Mode = global::Avalonia.Data.BindingMode.TwoWay });
                presenter.Bind(global::Avalonia.Controls.Presenters.TextPresenter.CaretIndexProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.TextBox.CaretIndexProperty));
                presenter.Bind(global::Avalonia.Controls.Presenters.TextPresenter.SelectionStartProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.TextBox.SelectionStartProperty));
                presenter.Bind(global::Avalonia.Controls.Presenters.TextPresenter.SelectionEndProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.TextBox.SelectionEndProperty));
                presenter.Bind(global::Avalonia.Controls.Presenters.TextPresenter.SelectionBrushProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.TextBox.SelectionBrushProperty));
                presenter.Bind(global::Avalonia.Controls.Presenters.TextPresenter.SelectionForegroundBrushProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.TextBox.SelectionForegroundBrushProperty));
                presenter.Bind(global::Avalonia.Controls.Presenters.TextPresenter.CaretBrushProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.TextBox.CaretBrushProperty));
                presenter.Bind(global::Avalonia.Controls.Presenters.TextPresenter.PasswordCharProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.TextBox.PasswordCharProperty));
                presenter.Bind(global::Avalonia.Controls.Presenters.TextPresenter.TextAlignmentProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.TextBox.TextAlignmentProperty));
                presenter.Bind(global::Avalonia.Controls.Presenters.TextPresenter.TextWrappingProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.TextBox.TextWrappingProperty));
                textPanel.Children.Add(presenter);
                presenter.Name = "PART_TextPresenter";
                ns.Register("PART_TextPresenter", presenter);

                // The focus underline: the base styles animate its Width on :focus, the palettes set
                // its BorderBrush. Unfocused and without a palette it has no brush and shows nothing.
                var fborder = new global::Avalonia.Controls.Border();
                // Only the bottom edge is 2 px thick. With no child and Bottom alignment, the
                // border is just those 2 px tall: a line along the bottom of the box.
                fborder.BorderThickness = global::Avalonia.Thickness.Parse("0,0,0,2");
                fborder.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Bottom;
                // Added after the border, so the underline is drawn over the box's own bottom
                // border.
                panel.Children.Add(fborder);
                fborder.Name = "fborder";
                ns.Register("fborder", fborder);
                return panel;
            }
        }

        internal class ProgressBarTemplate
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));

                // The palettes colour every Border of this template with a plain style, so the
                // bar's Background goes on a Panel behind the track instead.
                var panel = new global::Avalonia.Controls.Panel();
                panel.Bind(global::Avalonia.Controls.Panel.BackgroundProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty));

                var track = new global::Avalonia.Controls.Border();
                // Clipping keeps the indicator inside the track while the indeterminate slide
                // moves it partly outside.
                track.ClipToBounds = true;
                // Border brush and thickness come from the control, and the indicator, as the
                // track's child, sits inside that border.
                track.Bind(global::Avalonia.Controls.Border.BorderBrushProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty));
                track.Bind(global::Avalonia.Controls.Border.BorderThicknessProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty));
                panel.Children.Add(track);

                // The control sets its Width (or Height) while determinate; alignment and the
                // indeterminate slide come from the base styles. Its Foreground must win over the
                // palettes' Border colour, or the bar would not show its progress.
                var indicator = new global::Avalonia.Controls.Border();
                indicator.Bind(global::Avalonia.Controls.Border.BackgroundProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty));
                // As the track's only child, the indicator is inset by the track's BorderThickness
                // and clipped to the track.
                track.Child = indicator;
                indicator.Name = "PART_Indicator";
                ns.Register("PART_Indicator", indicator);
                return panel;
            }
        }
    }
}
