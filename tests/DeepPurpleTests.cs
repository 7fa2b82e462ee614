/*
 * Checks the DeepPurple styles: which palette brushes each control's parts use at rest, and how
 * they change when hovered, pressed, checked, focused, opened or disabled. Show applies
 * DeepPurpleStyles through Themed.Show. Each test reads a named template part, asserts its brush,
 * drives one interaction and asserts again. Black, white and transparent are compared as plain
 * colours; everything else goes through AssertPalette by resource name.
 */
using System;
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
    public class DeepPurpleTests
    {
        /// <summary>
        /// Every test in this class shows its control through this wrapper, so all of them run
        /// under DeepPurpleStyles.
        /// </summary>
        private static Window Show(Control control) => Themed.Show(control, new DeepPurpleStyles());

        [AvaloniaFact]
        public void Button_pressed_is_purple_and_disabled_turns_black()
        {
            var button = new Button { Content = "press" };
            var disabled = new Button { Content = "off", IsEnabled = false };
            // Both buttons share one StackPanel, so a single window covers the pressed and the
            // disabled cases.
            var window = Show(new StackPanel { Children = { button, disabled } });

            // The presenter's background is read right after Themed.Press, and DeepPurpleBrush is
            // expected for the pressed button.
            Themed.Press(window, button);

            Themed.AssertPalette("DeepPurpleBrush", Themed.Part<ContentPresenter>(button, "PART_ContentPresenter").Background);
            Assert.Equal(Colors.Black, Themed.ColorOf(disabled.Foreground));
            window.Close();
        }

        [AvaloniaFact]
        public void ButtonSpinner_button_under_the_pointer_turns_lighten1()
        {
            var spinner = new ButtonSpinner { Content = "1", Width = 120 };
            var window = Show(spinner);
            var increase = Themed.Part<RepeatButton>(spinner, "PART_IncreaseButton");
            // The increase button starts at DeepPurpleLighten3 and must change to
            // DeepPurpleLighten1 when the pointer is over it.
            Themed.AssertPalette("DeepPurpleLighten3Brush", increase.Background);

            Themed.Hover(window, increase);

            Themed.AssertPalette("DeepPurpleLighten1Brush", increase.Background);
            window.Close();
        }

        [AvaloniaFact]
        public void Calendar_border_turns_lighten1_under_the_pointer()
        {
            var calendar = new Calendar();
            var window = Show(calendar);
            // The border found inside the CalendarItem is also the element hovered, so the test
            // reads that same border's brush change from GreyLighten1 to DeepPurpleLighten1.
            var border = Themed.Part<Border>(Themed.Part<CalendarItem>(calendar));
            Themed.AssertPalette("GreyLighten1Brush", border.BorderBrush);

            Themed.Hover(window, border);

            Themed.AssertPalette("DeepPurpleLighten1Brush", border.BorderBrush);
            window.Close();
        }

        [AvaloniaFact]
        public void CalendarButton_of_the_year_view_is_lighten3()
        {
            // In year mode the calendar shows CalendarButton month cells, so one can be found, and
            // it must be effectively visible.
            var calendar = new Calendar { DisplayMode = CalendarMode.Year };
            var window = Show(calendar);

            var month = Themed.Part<CalendarButton>(calendar);

            Assert.True(month.IsEffectivelyVisible);
            Themed.AssertPalette("DeepPurpleLighten3Brush", Themed.Part<Rectangle>(month, "Background").Fill);
            window.Close();
        }

        [AvaloniaFact]
        public void CalendarDayButton_today_is_white_and_inactive_days_low()
        {
            // With today's date shown, exactly one day button must carry :today, and First needs
            // at least one day button marked :inactive.
            var calendar = new Calendar { DisplayDate = DateTime.Today };
            var window = Show(calendar);
            var days = calendar.GetVisualDescendants().OfType<CalendarDayButton>().ToList();
            var today = days.Single(d => d.Classes.Contains(":today"));
            var inactive = days.First(d => d.Classes.Contains(":inactive"));

            Assert.Equal(Colors.White, Themed.ColorOf(Themed.Part<ContentPresenter>(today, "PART_ContentPresenter").Foreground));
            // The inactive day's foreground is compared with ThemeForegroundLowBrush resolved from
            // the window, so it follows that resource rather than a fixed colour.
            Assert.Equal(Themed.ColorOf((IBrush)window.FindResource("ThemeForegroundLowBrush")),
                Themed.ColorOf(Themed.Part<ContentPresenter>(inactive, "PART_ContentPresenter").Foreground));
            Themed.AssertPalette("DeepPurpleLighten3Brush", Themed.Part<Rectangle>(today, "Background").Fill);
            window.Close();
        }

        [AvaloniaFact]
        public void CalendarItem_header_turns_purple_under_the_pointer_and_arrows_stay_black()
        {
            var calendar = new Calendar();
            var window = Show(calendar);
            var header = Themed.Part<Button>(calendar, "PART_HeaderButton");
            // The header starts black and turns DeepPurple under the pointer, while the next
            // button's Path must stay black even then.
            Assert.Equal(Colors.Black, Themed.ColorOf(header.Foreground));

            Themed.Hover(window, header);

            Themed.AssertPalette("DeepPurpleBrush", header.Foreground);
            Assert.Equal(Colors.Black, Themed.ColorOf(Themed.Part<Path>(Themed.Part<Button>(calendar, "PART_NextButton")).Fill));
            window.Close();
        }

        [AvaloniaFact]
        public void CheckBox_track_turns_lighten1_when_checked()
        {
            var box = new CheckBox { Content = "switch" };
            var window = Show(box);
            var check = Themed.Part<Border>(box, "check");
            Themed.AssertPalette("GreyLighten1Brush", check.Background);

            // Checking the box turns the track from GreyLighten1 to DeepPurpleLighten1 and the
            // circle to WhiteBrush.
            Themed.Click(window, box);

            Assert.True(box.IsChecked);
            Themed.AssertPalette("DeepPurpleLighten1Brush", check.Background);
            Themed.AssertPalette("WhiteBrush", Themed.Part<Ellipse>(box, "circle").Fill);
            window.Close();
        }

        [AvaloniaFact]
        public void ComboBox_border_is_purple_under_the_pointer_and_its_arrow_white_when_open()
        {
            var combo = new ComboBox { Width = 150, ItemsSource = new[] { "one", "two" } };
            var window = Show(combo);
            var toggle = Themed.Part<ToggleButton>(combo);
            // The toggle's foreground is DeepPurple already at rest. Hovering the combo then
            // colours the part named border, and opening the drop-down turns the toggle's arrow
            // Path white.
            Themed.AssertPalette("DeepPurpleBrush", toggle.Foreground);

            Themed.Hover(window, combo);
            Themed.AssertPalette("DeepPurpleBrush", Themed.Part<Border>(combo, "border").BorderBrush);

            combo.IsDropDownOpen = true;
            Themed.Settle();
            Assert.Equal(Colors.White, Themed.ColorOf(Themed.Part<Path>(toggle).Fill));
            window.Close();
        }

        [AvaloniaFact]
        public void ScrollBar_thumb_lightens_under_the_pointer_and_darkens_when_pressed()
        {
            // AllowAutoHide is off and the height is fixed at 200 for the track buttons. A
            // ViewportSize of 10 against a Maximum of 100 leaves the thumb shorter than the track.
            var bar = new ScrollBar { Orientation = Avalonia.Layout.Orientation.Vertical, Maximum = 100, ViewportSize = 10, Height = 200, AllowAutoHide = false };
            var window = Show(bar);
            var thumb = Themed.Part<Thumb>(bar, "thumb");
            // Of the buttons classed repeattrack, the last one with a positive height is taken.
            // With Value at 0 that is the region after the thumb, so clicking it must raise Value
            // above 0.
            var track = bar.GetVisualDescendants().OfType<RepeatButton>().Last(r => r.Classes.Contains("repeattrack") && r.Bounds.Height > 0);
            // That track button's only visual child must be a Border with a transparent
            // background.
            Assert.Equal(Colors.Transparent, Themed.ColorOf(Assert.IsType<Border>(track.GetVisualChildren().Single()).Background));

            Themed.Click(window, track);
            Assert.True(bar.Value > 0);

            // The thumb is hovered and then pressed: DeepPurpleLighten3 under the pointer,
            // DeepPurpleLighten1 while pressed.
            Themed.Hover(window, thumb);
            Themed.AssertPalette("DeepPurpleLighten3Brush", thumb.Background);
            Themed.Press(window, thumb);
            Themed.AssertPalette("DeepPurpleLighten1Brush", thumb.Background);
            window.Close();
        }

        [AvaloniaFact]
        public void Slider_fills_its_low_side_and_knob_with_purple()
        {
            var slider = new Slider { Width = 200, Value = 50 };
            var window = Show(slider);

            // At Value 50 the decrease button must be DeepPurpleLighten1. The knob is filled
            // DeepPurpleLighten3 and stroked DeepPurpleLighten2, and the track border is two units
            // of GreyLighten1.
            Themed.AssertPalette("DeepPurpleLighten1Brush", Themed.Part<RepeatButton>(slider, "PART_DecreaseButton").Background);
            var knob = Themed.Part<Ellipse>(Themed.Part<Thumb>(slider));
            Themed.AssertPalette("DeepPurpleLighten3Brush", knob.Fill);
            Themed.AssertPalette("DeepPurpleLighten2Brush", knob.Stroke);
            var track = Themed.Part<Border>(slider, "TrackBackground");
            Themed.AssertPalette("GreyLighten1Brush", track.BorderBrush);
            Assert.Equal(new Thickness(2), track.BorderThickness);
            window.Close();
        }

        [AvaloniaFact]
        public void TabControl_is_framed_in_lighten3()
        {
            var tabs = new TabControl { ItemsSource = new[] { "one" } };
            var window = Show(tabs);

            // The Border part found in the TabControl is its frame, expected one unit wide in
            // DeepPurpleLighten3.
            var frame = Themed.Part<Border>(tabs);

            Themed.AssertPalette("DeepPurpleLighten3Brush", frame.BorderBrush);
            Assert.Equal(new Thickness(1), frame.BorderThickness);
            window.Close();
        }

        [AvaloniaFact]
        public void TabItem_selected_is_lighten3_with_white_text_and_lighten2_under_the_pointer()
        {
            var first = new TabItem { Header = "one" };
            var tabs = new TabControl { Items = { first, new TabItem { Header = "two" } } };
            var window = Show(tabs);
            // The first tab is selected by default, so its header presenter starts at
            // DeepPurpleLighten3 with white text and must turn DeepPurpleLighten2 once hovered.
            var presenter = Themed.Part<ContentPresenter>(first, "PART_HeaderPresenter");

            Themed.AssertPalette("DeepPurpleLighten3Brush", presenter.Background);
            Assert.Equal(Colors.White, Themed.ColorOf(presenter.Foreground));

            Themed.Hover(window, first);
            Themed.AssertPalette("DeepPurpleLighten2Brush", presenter.Background);
            window.Close();
        }

        [AvaloniaFact]
        public void TextBox_focus_underline_is_darken4_and_disabled_text_grey()
        {
            var box = new TextBox { Width = 150 };
            var disabled = new TextBox { Width = 150, Text = "off", IsEnabled = false };
            // Only the first box is focused. The disabled box carries text so its foreground is
            // painted, and that foreground is expected in GreyBrush.
            var window = Show(new StackPanel { Children = { box, disabled } });

            box.Focus();
            Themed.Settle();

            // On focus, fborder must take DeepPurpleDarken4.
            Themed.AssertPalette("DeepPurpleDarken4Brush", Themed.Part<Border>(box, "fborder").BorderBrush);
            Themed.AssertPalette("GreyBrush", disabled.Foreground);
            window.Close();
        }

        [AvaloniaFact]
        public void ToggleButton_checked_is_purple_with_white_text()
        {
            var toggle = new ToggleButton { Content = "toggle" };
            var window = Show(toggle);
            var presenter = Themed.Part<ContentPresenter>(toggle, "PART_ContentPresenter");
            // Unchecked, the presenter is DeepPurpleLighten5. One click checks the toggle and
            // turns it DeepPurple with white text.
            Themed.AssertPalette("DeepPurpleLighten5Brush", presenter.Background);

            Themed.Click(window, toggle);

            Assert.True(toggle.IsChecked);
            Themed.AssertPalette("DeepPurpleBrush", presenter.Background);
            Assert.Equal(Colors.White, Themed.ColorOf(presenter.Foreground));
            window.Close();
        }

        [AvaloniaFact]
        public void TreeView_border_is_purple_under_the_pointer()
        {
            // A fixed size gives the tree an area to hover. The pointer goes over the tree, but
            // the brush is read from its inner part named border.
            var tree = new TreeView { Width = 150, Height = 100, ItemsSource = new[] { "one" } };
            var window = Show(tree);
            var border = Themed.Part<Border>(tree, "border");

            Themed.Hover(window, tree);

            Themed.AssertPalette("DeepPurpleBrush", border.BorderBrush);
            window.Close();
        }
    }
}
