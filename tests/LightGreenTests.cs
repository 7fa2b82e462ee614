/*
 * Headless Avalonia tests that check the LightGreenStyles theme. Each test hosts one control in a
 * themed window and may drive pointer input through the shared Themed helpers. It then reads
 * brushes or colors off named template parts and compares them with palette keys or fixed colors,
 * and closes the window. Steps that set up state (press, hover, click, opening a drop-down) always
 * come before the reads, because the template swaps brushes by pseudo-class. Where a test first
 * reads a baseline, the later assertion can only pass if the interaction changed the brush.
 */
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Headless.XUnit;
using Avalonia.Media;
using Avalonia.VisualTree;
using CompiledAvaloniaXaml;
using Xunit;

namespace Tests
{
    public class LightGreenTests
    {
        /// <summary>
        /// Every test builds its window through this helper, so each one gets a fresh
        /// LightGreenStyles instance and the same hosting path.
        /// </summary>
        private static Window Show(Control content) => Themed.Show(content, new LightGreenStyles());

        [AvaloniaFact]
        public void Button_is_green_with_its_pressed_presenter_green_and_disabled_text_black()
        {
            var button = new Button { Content = "go" };
            // The disabled button shares the window with the live one, so one layout pass covers
            // both the enabled and the disabled foreground.
            var off = new Button { Content = "off", IsEnabled = false };
            var window = Show(new StackPanel { Children = { button, off } });

            // Only the pressed button is pressed; the presenter background read next belongs to
            // that pressed state.
            Themed.Press(window, button);

            Themed.AssertPalette("LightGreenBrush", Themed.Part<ContentPresenter>(button, "PART_ContentPresenter").Background);
            Assert.Equal(Colors.White, Themed.ColorOf(button.Foreground));
            Assert.Equal(Colors.Black, Themed.ColorOf(off.Foreground));
            window.Close();
        }

        [AvaloniaFact]
        public void ButtonSpinner_lightens_the_spin_button_under_the_pointer()
        {
            var spinner = new ButtonSpinner { Content = "1", Width = 120 };
            var window = Show(spinner);
            var up = Themed.Part<RepeatButton>(spinner, "PART_IncreaseButton");

            Themed.Hover(window, up);

            // The hovered increase button and the idle decrease button are read side by side, so
            // the test sees different shades for the same part type.
            Themed.AssertPalette("LightGreenLighten1Brush", Themed.Part<ContentPresenter>(up).Background);
            Themed.AssertPalette("LightGreenLighten3Brush", Themed.Part<ContentPresenter>(Themed.Part<RepeatButton>(spinner, "PART_DecreaseButton")).Background);
            window.Close();
        }

        [AvaloniaFact]
        public void Calendar_border_turns_green_under_the_pointer()
        {
            var calendar = new Calendar();
            var window = Show(calendar);
            var item = Themed.Part<CalendarItem>(calendar);
            var border = Themed.Part<Border>(item);
            // The baseline grey is read before hovering, so the later green must come from the
            // pointer state and not from the default template.
            Themed.AssertPalette("GreyLighten1Brush", border.BorderBrush);

            Themed.Hover(window, item);

            Themed.AssertPalette("LightGreenLighten1Brush", border.BorderBrush);
            window.Close();
        }

        [AvaloniaFact]
        public void CalendarButton_months_are_light_green()
        {
            // Year mode fills the calendar with CalendarButton month cells instead of day cells;
            // First takes whichever month the visual tree lists first.
            var calendar = new Calendar { DisplayMode = CalendarMode.Year };
            var window = Show(calendar);
            var month = calendar.GetVisualDescendants().OfType<CalendarButton>().First();

            Themed.AssertPalette("LightGreenLighten3Brush", Themed.Part<Rectangle>(month, "Background").Fill);
            window.Close();
        }

        [AvaloniaFact]
        public void CalendarDayButton_shows_today_in_white()
        {
            var calendar = new Calendar();
            var window = Show(calendar);
            // Single throws unless exactly one day button carries the today pseudo-class, so the
            // test also fails if today is missing from the shown month.
            var today = calendar.GetVisualDescendants().OfType<CalendarDayButton>().Single(d => d.Classes.Contains(":today"));

            Assert.Equal(Colors.White, Themed.ColorOf(Themed.Part<ContentPresenter>(today, "PART_ContentPresenter").Foreground));
            window.Close();
        }

        [AvaloniaFact]
        public void CalendarItem_header_turns_green_under_the_pointer()
        {
            var calendar = new Calendar();
            var window = Show(calendar);
            var header = Themed.Part<Button>(calendar, "PART_HeaderButton");

            Themed.Hover(window, header);

            // The header's foreground is read from its inner presenter, not from the button
            // itself.
            Themed.AssertPalette("LightGreenBrush", Themed.Part<ContentPresenter>(header).Foreground);
            window.Close();
        }

        [AvaloniaFact]
        public void CheckBox_track_turns_green_when_checked()
        {
            var box = new CheckBox { Content = "switch" };
            var window = Show(box);
            var check = Themed.Part<Border>(box, "check");
            // Unchecked baseline; the click that follows toggles the box to checked.
            Themed.AssertPalette("GreyLighten1Brush", check.Background);

            Themed.Click(window, box);

            Themed.AssertPalette("LightGreenLighten1Brush", check.Background);
            // The knob is checked only after the click, in the checked state.
            Themed.AssertPalette("WhiteBrush", Themed.Part<Ellipse>(box, "circle").Fill);
            window.Close();
        }

        [AvaloniaFact]
        public void ComboBox_border_and_arrow_follow_pointer_and_drop_down()
        {
            var combo = new ComboBox { Width = 150, ItemsSource = new[] { "one", "two" } };
            var window = Show(combo);
            var toggle = Themed.Part<ToggleButton>(combo);
            // Closed state: the arrow toggle starts green, and the same property turns white once
            // the drop-down opens.
            Themed.AssertPalette("LightGreenBrush", toggle.Foreground);

            Themed.Hover(window, combo);
            Themed.AssertPalette("LightGreenBrush", Themed.Part<Border>(combo, "border").BorderBrush);

            Themed.Click(window, combo);
            // The open check comes before the color check, so a failure points at the drop-down
            // logic and not at the brush.
            Assert.True(combo.IsDropDownOpen);
            Assert.Equal(Colors.White, Themed.ColorOf(toggle.Foreground));
            window.Close();
        }

        [AvaloniaFact]
        public void ComboBoxItem_chosen_is_light_green_with_white_text()
        {
            var combo = new ComboBox { Width = 150, ItemsSource = new[] { "one", "two" }, SelectedIndex = 0 };
            var window = Show(combo);
            // Opening the drop-down in code, and not by click, leaves the first item selected but
            // not hovered when its colors are read.
            combo.IsDropDownOpen = true;
            Themed.Settle();

            // The items are searched under the popup's Child and not among the combo's own
            // descendants, because popup content lives in its own visual root.
            var item = Themed.Part<Popup>(combo, "PART_Popup").Child.GetVisualDescendants().OfType<ComboBoxItem>().First();
            Assert.Equal(Colors.White, Themed.ColorOf(item.Foreground));
            Themed.AssertPalette("LightGreenLighten2Brush", Themed.Part<ContentPresenter>(item).Background);
            window.Close();
        }

        [AvaloniaFact]
        public void ListBoxItem_selected_is_light_green_with_white_text()
        {
            // SelectedIndex 0 selects "one", which is also the item First returns below.
            var list = new ListBox { ItemsSource = new[] { "one", "two" }, SelectedIndex = 0 };
            var window = Show(list);
            var item = list.GetVisualDescendants().OfType<ListBoxItem>().First();

            Themed.AssertPalette("LightGreenLighten3Brush", Themed.Part<ContentPresenter>(item).Background);
            Assert.Equal(Colors.White, Themed.ColorOf(item.Foreground));
            window.Close();
        }

        [AvaloniaFact]
        public void Menu_has_a_dark_grey_bottom_line()
        {
            var menu = new Menu { ItemsSource = new[] { "File" } };
            var window = Show(menu);
            var border = Themed.Part<Border>(menu);

            Themed.AssertPalette("GreyDarken2Brush", border.BorderBrush);
            // Thickness takes left, top, right, bottom, so only a one-unit bottom line is drawn.
            Assert.Equal(new Thickness(0, 0, 0, 1), border.BorderThickness);
            Themed.AssertPalette("BrownLighten4Brush", menu.Foreground);
            window.Close();
        }

        [AvaloniaFact]
        public void MenuItem_under_the_pointer_is_light_green_with_a_green_arrow()
        {
            // Open gets its own child item so that it has a submenu and therefore shows the
            // rightArrow part read below.
            var file = new MenuItem { Header = "File", Items = { new MenuItem { Header = "Open", Items = { new MenuItem { Header = "Recent" } } } } };
            var window = Show(new Menu { Items = { file }, VerticalAlignment = Avalonia.Layout.VerticalAlignment.Top });

            // Clicking File opens its submenu so that Open exists and can be hovered.
            Themed.Click(window, file);
            var open = (MenuItem)file.Items[0];
            Themed.Hover(window, open);

            var root = Themed.Part<Border>(open, "root");
            Themed.AssertPalette("LightGreenLighten3Brush", root.Background);
            Themed.AssertPalette("LightGreenBrush", root.BorderBrush);
            Themed.AssertPalette("LightGreenBrush", Themed.Part<Path>(open, "rightArrow").Fill);
            window.Close();
        }

        [AvaloniaFact]
        public void ProgressBar_fills_a_green_track_in_dark_green()
        {
            var bar = new ProgressBar { Value = 50 };
            var window = Show(bar);
            var indicator = Themed.Part<Border>(bar, "PART_Indicator");

            // The indicator's visual parent is cast to Border; the cast throws if the template
            // nests the indicator differently, and that Border's background is the track color.
            Themed.AssertPalette("LightGreenBrush", ((Border)indicator.GetVisualParent()).Background);
            Themed.AssertPalette("LightGreenDarken3Brush", indicator.Background);
            window.Close();
        }

        [AvaloniaFact]
        public void RadioButton_ring_and_mark_turn_green_when_checked()
        {
            var radio = new RadioButton { Content = "one" };
            var window = Show(radio);

            Themed.Click(window, radio);

            Themed.AssertPalette("LightGreenBrush", Themed.Part<Ellipse>(radio, "border").Stroke);
            Themed.AssertPalette("LightGreenBrush", Themed.Part<Ellipse>(radio, "checkMark").Fill);
            window.Close();
        }

        [AvaloniaFact]
        public void ScrollBar_track_is_a_transparent_surface_that_pages_and_its_thumb_lightens()
        {
            // Maximum 100 with ViewportSize 10 leaves room for the thumb plus page regions;
            // AllowAutoHide is off.
            var bar = new ScrollBar { Orientation = Avalonia.Layout.Orientation.Vertical, Height = 200, Maximum = 100, ViewportSize = 10, AllowAutoHide = false };
            var window = Show(bar);
            var pageDown = Themed.Part<RepeatButton>(bar, "PART_PageDownButton");

            // Assert.Single and IsType require the page-down button to render as exactly one
            // Border child, whose background must be transparent.
            Assert.Equal(Colors.Transparent, Themed.ColorOf(Assert.IsType<Border>(Assert.Single(pageDown.GetVisualChildren())).Background));
            Themed.Click(window, pageDown);
            // Value starts at the default minimum of 0, so any page step moves it above 0 and
            // shows the transparent region still takes clicks.
            Assert.True(bar.Value > 0);

            var thumb = Themed.Part<Thumb>(bar, "thumb");
            Themed.Hover(window, thumb);
            // The thumb is read only while hovered, so this checks its hover shade.
            Themed.AssertPalette("LightGreenLighten3Brush", thumb.Background);
            window.Close();
        }

        [AvaloniaFact]
        public void Slider_fills_the_passed_track_and_thumb_light_green()
        {
            var slider = new Slider { Width = 200, Value = 50 };
            var window = Show(slider);

            // The decrease button covers the part of the track before the thumb.
            Themed.AssertPalette("LightGreenLighten1Brush", Themed.Part<RepeatButton>(slider, "PART_DecreaseButton").Background);
            // The ellipse inside the thumb carries both the fill and the ring color checked below.
            var thumb = Themed.Part<Ellipse>(Themed.Part<Thumb>(slider));
            Themed.AssertPalette("LightGreenLighten3Brush", thumb.Fill);
            Themed.AssertPalette("LightGreenLighten2Brush", thumb.Stroke);
            Themed.AssertPalette("GreyLighten1Brush", Themed.Part<Border>(slider, "TrackBackground").BorderBrush);
            window.Close();
        }

        [AvaloniaFact]
        public void TabControl_is_framed_in_light_green()
        {
            var tabs = new TabControl { ItemsSource = new[] { new TabItem { Header = "one", Content = "1" } } };
            var window = Show(tabs);
            var border = Themed.Part<Border>(tabs);

            Themed.AssertPalette("LightGreenLighten3Brush", border.BorderBrush);
            // Unlike the menu's bottom line, the tab frame is one unit on all four sides.
            Assert.Equal(new Thickness(1), border.BorderThickness);
            window.Close();
        }

        [AvaloniaFact]
        public void Root_adds_the_sets_in_order_so_the_slider_set_repaints_the_scroll_arrows_after_the_scrollbar_set()
        {
            var bar = new ScrollBar { Orientation = Avalonia.Layout.Orientation.Vertical, Height = 200, AllowAutoHide = false };
            var window = Show(bar);
            var button = Themed.Part<RepeatButton>(bar, "PART_LineUpButton");
            var arrow = Themed.Part<Path>(button);

            // Colors are compared and not brush objects, so the default arrow passes as long as
            // its color matches ThemeForegroundLowBrush as resolved from the scrollbar.
            Assert.Equal(Themed.ColorOf((IBrush)bar.FindResource("ThemeForegroundLowBrush")), Themed.ColorOf(arrow.Fill));
            Themed.Hover(window, button);
            // On hover the arrow takes the slider palette's shade; if the sets were added in
            // another order, the scrollbar's own hover brush would win here.
            Themed.AssertPalette("LightGreenLighten1Brush", arrow.Fill);
            window.Close();
        }
    }
}
