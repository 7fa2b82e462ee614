/*
 * Checks the colours the dark styles give common controls, at rest and in interactive states. Show
 * wraps Themed.Show with DarkStyles, so every test here runs under the dark theme. Each test finds
 * a named template part and asserts which palette brush it uses. It then hovers, clicks, focuses
 * or opens the control and asserts the brush it changes to. AssertPalette takes a palette resource
 * name, so expectations follow the palette rather than fixed colours, and every test closes its
 * window at the end.
 */
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.VisualTree;
using CompiledAvaloniaXaml;
using Xunit;

namespace Tests
{
    public class DarkTests
    {
        /// <summary>
        /// DarkStyles is passed here once, so no test in this class needs to repeat it.
        /// </summary>
        private static Window Show(Control control) => Themed.Show(control, new DarkStyles());

        [AvaloniaFact]
        public void Button_under_the_pointer_paints_its_presenter()
        {
            // Left alignment keeps the button at its content width instead of stretching across
            // the window.
            var button = new Button { Content = "OK", HorizontalAlignment = Avalonia.Layout.HorizontalAlignment.Left };
            var window = Show(button);
            var presenter = Themed.Part<ContentPresenter>(button);
            // At rest the presenter uses GreyDarken5. Under the pointer it should move to
            // GreyDarken4 and take a GreyDarken2 border.
            Themed.AssertPalette("GreyDarken5Brush", presenter.Background);

            Themed.Hover(window, button);
            Themed.AssertPalette("GreyDarken4Brush", presenter.Background);
            Themed.AssertPalette("GreyDarken2Brush", presenter.BorderBrush);
            window.Close();
        }

        [AvaloniaFact]
        public void CheckBox_check_border_follows_its_state()
        {
            var checkBox = new CheckBox { Content = "on" };
            var window = Show(checkBox);
            var check = Themed.Part<Border>(checkBox, "check");
            // Before the click the check track is GreyBrush and the circle GreyLighten2. The click
            // must check the box and turn the track LightGreenDarken3.
            Themed.AssertPalette("GreyBrush", check.Background);
            Themed.AssertPalette("GreyLighten2Brush", Themed.Part<Ellipse>(checkBox, "circle").Fill);

            Themed.Click(window, checkBox);
            Assert.True(checkBox.IsChecked);
            Themed.AssertPalette("LightGreenDarken3Brush", check.Background);
            window.Close();
        }

        [AvaloniaFact]
        public void ComboBox_arrow_follows_the_drop_down()
        {
            var comboBox = new ComboBox { ItemsSource = new[] { "a", "b" }, Width = 120 };
            var window = Show(comboBox);
            // The arrow is the Path inside the combo box's ToggleButton. Its fill moves from
            // LightGreenDarken3 to LightGreenDarken2 once the drop-down is open.
            var arrow = Themed.Part<Path>(Themed.Part<ToggleButton>(comboBox));
            Themed.AssertPalette("LightGreenDarken3Brush", arrow.Fill);

            comboBox.IsDropDownOpen = true;
            Themed.Settle();
            Themed.AssertPalette("LightGreenDarken2Brush", arrow.Fill);
            window.Close();
        }

        [AvaloniaFact]
        public void ComboBoxItem_selected_and_focused_is_brown()
        {
            var comboBox = new ComboBox { ItemsSource = new[] { "a", "b" }, SelectedIndex = 0, Width = 120 };
            var window = Show(comboBox);
            // The drop-down is opened and settled before the realized containers are read.
            comboBox.IsDropDownOpen = true;
            Themed.Settle();
            var items = comboBox.GetRealizedContainers().Cast<ComboBoxItem>().ToList();
            // Only the first item is focused. With SelectedIndex 0 it is both selected and focused
            // and should be BrownDarken3, while the second is neither and stays GreyDarken4.
            items[0].Focus();
            Themed.Settle();

            Themed.AssertPalette("BrownDarken3Brush", Themed.Part<ContentPresenter>(items[0], "ItemPresenter").Background);
            Themed.AssertPalette("GreyDarken4Brush", Themed.Part<ContentPresenter>(items[1], "ItemPresenter").Background);
            window.Close();
        }

        [AvaloniaFact]
        public void ListBox_border_lightens_under_the_pointer()
        {
            var listBox = new ListBox { ItemsSource = new[] { "a" } };
            var window = Show(listBox);
            // The brush is read from the ListBox's own BorderBrush, so the style must set the
            // control property, not only a template part.
            Themed.AssertPalette("GreyDarken2Brush", listBox.BorderBrush);

            Themed.Hover(window, listBox);
            Themed.AssertPalette("GreyDarken1Brush", listBox.BorderBrush);
            window.Close();
        }

        [AvaloniaFact]
        public void ListBoxItem_selected_then_focused()
        {
            var listBox = new ListBox { ItemsSource = new[] { "a", "b" }, SelectedIndex = 0, VerticalAlignment = Avalonia.Layout.VerticalAlignment.Top };
            var window = Show(listBox);
            // ContainerFromIndex(0) is the container of the preselected item. Its presenter is
            // GreyDarken3 while it is only selected, and BrownDarken3 once it also has focus.
            var item = (ListBoxItem)listBox.ContainerFromIndex(0);
            var presenter = Themed.Part<ContentPresenter>(item);
            Themed.AssertPalette("GreyDarken3Brush", presenter.Background);

            item.Focus();
            Themed.Settle();
            Themed.AssertPalette("BrownDarken3Brush", presenter.Background);
            window.Close();
        }

        [AvaloniaFact]
        public void Menu_has_a_bottom_rule()
        {
            var menu = new Menu { ItemsSource = new[] { "File" } };
            var window = Show(menu);
            var border = Themed.Part<Border>(menu);
            // Only the bottom edge has thickness, which gives a one-unit rule beneath the menu's
            // items.
            Assert.Equal(new Thickness(0, 0, 0, 1), border.BorderThickness);
            Themed.AssertPalette("GreyDarken2Brush", border.BorderBrush);
            window.Close();
        }

        [AvaloniaFact]
        public void MenuItem_hover_border_and_submenu_colours()
        {
            var open = new MenuItem { Header = "Open" };
            // The disabled Exit item shows that a disabled submenu item takes GreyBrush as its
            // foreground.
            var exit = new MenuItem { Header = "Exit", IsEnabled = false };
            var file = new MenuItem { Header = "File", Items = { open, exit } };
            var window = Show(new Menu { Items = { file }, VerticalAlignment = Avalonia.Layout.VerticalAlignment.Top });

            // Hover comes before Click, so the root border's hover brush is checked while the
            // submenu is still closed.
            Themed.Hover(window, file);
            Themed.AssertPalette("GreyDarken1Brush", Themed.Part<Border>(file, "root").BorderBrush);

            Themed.Click(window, file);
            // The popup's child is cast to Border and then checked by name, so a template with
            // another element as the child fails at the cast.
            var mainBorder = (Border)Themed.Part<Popup>(file, "PART_Popup").Child;
            Assert.Equal("MainBorder", mainBorder.Name);
            Themed.AssertPalette("GreyDarken4Brush", mainBorder.Background);
            Themed.AssertPalette("GreyDarken2Brush", mainBorder.BorderBrush);
            // In Avalonia 11 the :selected arrow style outranks the plain one written after it.
            Themed.AssertPalette("LightGreenDarken2Brush", Themed.Part<Path>(file, "rightArrow").Fill);
            // The unselected open item keeps the plain LightGreenDarken3 arrow fill, unlike file
            // in its selected state.
            Themed.AssertPalette("LightGreenDarken3Brush", Themed.Part<Path>(open, "rightArrow").Fill);
            Themed.AssertPalette("GreyBrush", exit.Foreground);
            window.Close();
        }

        [AvaloniaFact]
        public void ProgressBar_track_is_blue_grey()
        {
            var bar = new ProgressBar { Value = 25 };
            var window = Show(bar);
            var indicator = Themed.Part<Border>(bar, "PART_Indicator");
            // The track is taken as the indicator's direct visual parent, and the cast fails
            // unless that parent is a Border.
            var track = (Border)indicator.GetVisualParent();
            Themed.AssertPalette("BlueGreyDarken3Brush", track.Background);
            Themed.AssertPalette("GreyDarken2Brush", track.BorderBrush);
            Themed.AssertPalette("BrownLighten4Brush", indicator.Background);
            window.Close();
        }

        [AvaloniaFact]
        public void RadioButton_check_mark_is_green_when_checked()
        {
            // Pinning the radio to the top left keeps it in the window's corner. After the later
            // move to (390, 290), the checked mark must show LightGreenDarken3 instead of the
            // LightGreenDarken2 it had right after the click.
            var radio = new RadioButton { Content = "on", HorizontalAlignment = Avalonia.Layout.HorizontalAlignment.Left, VerticalAlignment = Avalonia.Layout.VerticalAlignment.Top };
            var window = Show(radio);
            Themed.Click(window, radio);
            Assert.True(radio.IsChecked);
            var mark = Themed.Part<Ellipse>(radio, "checkMark");
            Themed.AssertPalette("LightGreenDarken2Brush", mark.Fill);

            window.MouseMove(new Point(390, 290));
            Themed.Settle();
            Themed.AssertPalette("LightGreenDarken3Brush", mark.Fill);
            // The ring named border must be stroked GreyDarken2 once the pointer has moved.
            Themed.AssertPalette("GreyDarken2Brush", Themed.Part<Ellipse>(radio, "border").Stroke);
            window.Close();
        }

        [AvaloniaFact]
        public void Slider_thumb_track_and_decrease_segment()
        {
            var slider = new Slider { Value = 50, Width = 200 };
            var window = Show(slider);
            // The knob is the Ellipse inside the slider's Thumb, filled LightGreenDarken3.
            var thumbEllipse = Themed.Part<Ellipse>(Themed.Part<Thumb>(slider));
            Themed.AssertPalette("LightGreenDarken3Brush", thumbEllipse.Fill);
            var track = Themed.Part<Border>(slider, "TrackBackground");
            Themed.AssertPalette("GreyDarken3Brush", track.BorderBrush);
            // The track border is two units thick in GreyDarken3, and at Value 50 the decrease
            // segment's inner Border is BrownDarken1.
            Assert.Equal(new Thickness(2), track.BorderThickness);
            var decrease = Themed.Part<RepeatButton>(slider, "PART_DecreaseButton");
            Themed.AssertPalette("BrownDarken1Brush", Themed.Part<Border>(decrease).Background);
            window.Close();
        }

        [AvaloniaFact]
        public void TabControl_has_a_grey_border()
        {
            var tabs = new TabControl { Items = { new TabItem { Header = "A" } } };
            var window = Show(tabs);
            // The TabControl's only visual child is cast to Border, so the frame must be the root
            // of its template.
            var border = (Border)tabs.GetVisualChildren().Single();
            Themed.AssertPalette("GreyDarken2Brush", border.BorderBrush);
            Assert.Equal(new Thickness(1), border.BorderThickness);
            window.Close();
        }

        [AvaloniaFact]
        public void TabItem_selected_and_hovered_backgrounds()
        {
            var first = new TabItem { Header = "A" };
            var second = new TabItem { Header = "B" };
            var window = Show(new TabControl { Items = { first, second } });
            var secondPresenter = Themed.Part<ContentPresenter>(second, "PART_HeaderPresenter");
            // The first tab is selected by default and gets GreyDarken4. The second starts at
            // GreyDarken5 and must turn BlueGreyDarken4 under the pointer.
            Themed.AssertPalette("GreyDarken4Brush", Themed.Part<ContentPresenter>(first, "PART_HeaderPresenter").Background);
            Themed.AssertPalette("GreyDarken5Brush", secondPresenter.Background);

            Themed.Hover(window, second);
            Themed.AssertPalette("BlueGreyDarken4Brush", secondPresenter.Background);
            window.Close();
        }

        [AvaloniaFact]
        public void TextBox_focus_underline_is_green()
        {
            var textBox = new TextBox { Width = 100 };
            var window = Show(textBox);
            // Focus is given in code and settled before the border named fborder is read for its
            // LightGreenDarken3 brush.
            textBox.Focus();
            Themed.Settle();
            Themed.AssertPalette("LightGreenDarken3Brush", Themed.Part<Border>(textBox, "fborder").BorderBrush);
            window.Close();
        }

        [AvaloniaFact]
        public void Window_is_dark_with_light_text()
        {
            var text = new TextBlock { Text = "x" };
            var window = Show(text);
            Themed.AssertPalette("GreyDarken4Brush", window.Background);
            // The TextBlock sets no foreground of its own, so BrownLighten4 must reach it from the
            // styles.
            Themed.AssertPalette("BrownLighten4Brush", text.Foreground);
            window.Close();
        }
    }
}
