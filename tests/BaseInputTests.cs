/*
 * Drives the base style part's input controls with simulated clicks and key presses on the
 * headless platform and checks how they respond. It covers checking, choosing and typing, and the
 * animations that follow. Clicks and hovers go through Themed helpers against the window. Tests
 * call Themed.Settle after a change before asserting, and Themed.WaitFor where the expected state
 * arrives only as an animation runs.
 */
using System;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Input;
using Avalonia.VisualTree;
using Xunit;

namespace Tests
{
    public class BaseInputTests
    {
        [AvaloniaFact]
        public void CheckBox_toggles_its_switch_and_a_disabled_ToggleButton_dims()
        {
            var box = new CheckBox { Content = "switch" };
            var toggle = new ToggleButton { Content = "off", IsEnabled = false };
            var window = Themed.Show(new StackPanel { Children = { box, toggle } });
            var circle = Themed.Part<Ellipse>(box, "circle");
            // The position is taken before the click so the move can be measured.
            var left = circle.Bounds.X;

            Themed.Click(window, box);

            Assert.True(box.IsChecked);
            // Checking slides the circle 16 to the right; for example, an X of 4 becomes 20.
            Assert.Equal(left + 16, circle.Bounds.X);
            Assert.Equal((double)window.FindResource("ThemeDisabledOpacity"), toggle.Opacity);
            // Ensures the disabled opacity really dims rather than matching the enabled value of
            // 1.
            Assert.NotEqual(1, toggle.Opacity);
            window.Close();
        }

        [AvaloniaFact]
        public void RadioButton_shows_its_check_mark_when_checked()
        {
            var radio = new RadioButton { Content = "one" };
            var window = Themed.Show(radio);
            var checkMark = Themed.Part<Ellipse>(radio, "checkMark");
            Assert.False(checkMark.IsVisible);
            // The ripple that spreads from the mark when it is checked is hidden at rest.
            Assert.Equal(0, Themed.Part<Ellipse>(radio, "ripple").Opacity);

            Themed.Click(window, radio);
            // Polls until the mark shows, since its appearance may take more than one frame.
            Themed.WaitFor(() => checkMark.IsVisible);

            Assert.True(radio.IsChecked);
            Assert.True(checkMark.IsVisible);
            // A checked radio shows the check mark, not the indeterminate one.
            Assert.False(Themed.Part<Ellipse>(radio, "indeterminateMark").IsVisible);
            window.Close();
        }

        [AvaloniaFact]
        public void ComboBox_opens_its_items_and_shows_the_one_chosen()
        {
            var combo = new ComboBox { Width = 150, ItemsSource = new[] { "one", "two", "three" } };
            var window = Themed.Show(combo);
            Themed.AssertFromBase(window, combo.Template);

            Themed.Click(window, combo);

            Assert.True(combo.IsDropDownOpen);
            // The combo's toggle part is checked while the drop-down is open.
            Assert.True(Themed.Part<ToggleButton>(combo).IsChecked);
            var popup = Themed.Part<Popup>(combo, "PART_Popup");
            Assert.True(popup.IsOpen);
            // All three items have containers in the popup.
            Assert.Equal(3, popup.Child.GetVisualDescendants().OfType<ComboBoxItem>().Count());

            // With nothing chosen, the first arrow moves to "one" (index 0) and the second to
            // "two" (index 1). Enter then commits that item and closes the popup.
            window.KeyPressQwerty(PhysicalKey.ArrowDown, RawInputModifiers.None);
            window.KeyPressQwerty(PhysicalKey.ArrowDown, RawInputModifiers.None);
            window.KeyPressQwerty(PhysicalKey.Enter, RawInputModifiers.None);
            Themed.Settle();

            Assert.Equal("two", combo.SelectedItem);
            Assert.False(popup.IsOpen);
            Assert.Contains(combo.GetVisualDescendants().OfType<TextBlock>(), t => t.Text == "two");
            window.Close();
        }

        [AvaloniaFact]
        public void DatePicker_marks_its_text_box_on_focus_and_takes_a_typed_or_chosen_date()
        {
            var picker = new CalendarDatePicker { Width = 200 };
            var window = Themed.Show(picker);
            Themed.AssertFromBase(window, picker.Template);
            var textBox = Themed.Part<TextBox>(picker, "PART_TextBox");

            picker.Focus();
            Themed.Settle();
            // This is the same brush instance, not just the same color: focus switches the border
            // to this resource.
            Assert.Same(window.FindResource("ThemeBorderHighBrush"), textBox.BorderBrush);

            var date = new DateTime(2024, 3, 15);
            textBox.Focus();
            // The date is typed in the current culture's short pattern, which the text assertion
            // later also uses.
            window.KeyTextInput(date.ToString("d"));
            window.KeyPressQwerty(PhysicalKey.Enter, RawInputModifiers.None);
            Themed.Settle();
            Assert.Equal(date, picker.SelectedDate);

            // The drop-down opens on the picker's month with its day chosen.
            Themed.Click(window, Themed.Part<Button>(picker, "PART_Button"));
            var calendar = Assert.IsType<Calendar>(Themed.Part<Popup>(picker, "PART_Popup").Child);
            Assert.True(calendar.IsEffectivelyVisible);
            Assert.Equal(date, calendar.SelectedDate);
            Assert.Equal((2024, 3), (calendar.DisplayDate.Year, calendar.DisplayDate.Month));
            // Day buttons carry their date as DataContext, which identifies the button five days
            // later.
            var day = calendar.GetVisualDescendants().OfType<CalendarDayButton>().Single(b => date.AddDays(5).Equals(b.DataContext));
            Themed.Click(window, day);
            Assert.Equal(date.AddDays(5), picker.SelectedDate);
            // Choosing a day rewrites the text box in the same short pattern.
            Assert.Equal(date.AddDays(5).ToString("d"), textBox.Text);
            window.Close();
        }

        [AvaloniaFact]
        public void TextBox_keeps_typed_text_and_grows_its_focus_underline()
        {
            var box = new TextBox { Width = 200, Watermark = "name" };
            var other = new TextBox();
            var window = Themed.Show(new StackPanel { Children = { box, other } });
            var underline = Themed.Part<Border>(box, "fborder");
            var watermark = box.GetVisualDescendants().OfType<TextBlock>().Single(t => t.Text == "name");
            Assert.True(watermark.IsVisible);

            box.Focus();
            // In its first frame the animation shows its first key frame, however late that comes.
            Themed.Settle(1);
            // Right after focus, the underline is still narrower than the box.
            Assert.True(underline.Bounds.Width < box.Bounds.Width);
            window.KeyTextInput("abc");
            // The underline widens to the box's full width as the animation runs, so the test
            // waits instead of settling once.
            Themed.WaitFor(() => underline.Bounds.Width == box.Bounds.Width);
            Assert.Equal(box.Bounds.Width, underline.Bounds.Width);

            other.Focus();
            Themed.Settle();
            Assert.Equal("abc", box.Text);
            // With text present, the watermark is hidden.
            Assert.False(watermark.IsVisible);
            Assert.Equal("abc", Themed.Part<Avalonia.Controls.Presenters.TextPresenter>(box, "PART_TextPresenter").Text);
            window.Close();
        }

        [AvaloniaFact]
        public void ProgressBar_fills_a_quarter_at_25_and_slides_while_indeterminate()
        {
            var bar = new ProgressBar { Value = 25 };
            var busy = new ProgressBar { IsIndeterminate = true };
            var window = Themed.Show(new StackPanel { Children = { bar, busy } });
            var indicator = Themed.Part<Border>(bar, "PART_Indicator");
            // A value of 25 in the default 0 to 100 range is a quarter of the track's width,
            // compared to 3 decimal places.
            Assert.Equal(((Visual)indicator.GetVisualParent()).Bounds.Width / 4, indicator.Bounds.Width, 3);

            var sliding = Themed.Part<Border>(busy, "PART_Indicator");
            Assert.True(sliding.Bounds.Width > 0);
            // M31 is the X translation of the transform matrix, so the sliding shows as a change
            // in it.
            var start = sliding.RenderTransform.Value.M31;
            Themed.WaitFor(() => sliding.RenderTransform.Value.M31 != start);
            Assert.NotEqual(start, sliding.RenderTransform.Value.M31);
            window.Close();
        }
    }
}
