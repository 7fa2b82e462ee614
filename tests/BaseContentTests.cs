/*
 * Checks how the base style part lays out and colors content controls on the headless test
 * platform: paddings, alignment, highlight colors and which template parts show. Each test builds
 * a control, shows it with Themed.Show, and calls Themed.Settle after a change. It then finds
 * template parts with Themed.Part and compares colors through Themed.ColorOf before closing the
 * window. Several tests pass the control's template to Themed.AssertFromBase before asserting
 * details.
 */
using System;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Headless.XUnit;
using Avalonia.Media;
using Avalonia.VisualTree;
using Xunit;

namespace Tests
{
    public class BaseContentTests
    {
        /// <summary>
        /// Looks up a theme resource from the control and reduces it to a color, so tests compare
        /// colors rather than brush instances. A resource that is not a brush fails the cast.
        /// </summary>
        private static Color Resource(Control control, string key) => Themed.ColorOf((IBrush)control.FindResource(key));

        private class Person
        {
            /// <summary>
            /// Starts non-empty, so the bound TextBox first shows a valid value.
            /// </summary>
            private string name = "Ann";
            /// <summary>
            /// Rejecting an empty name with an exception gives the two-way binding a validation
            /// error to show.
            /// </summary>
            public string Name { get => name; set => name = value.Length > 0 ? value : throw new ArgumentException("A name is needed"); }
        }

        [AvaloniaFact]
        public void ComboBoxItem_pads_its_content_by_2_over_the_highlight_of_the_chosen_item()
        {
            var combo = new ComboBox { Width = 150, ItemsSource = new[] { "one", "two" }, SelectedIndex = 1 };
            var window = Themed.Show(combo);
            // Opening the drop-down realizes the item containers; Settle runs before their bounds
            // are read.
            combo.IsDropDownOpen = true;
            Themed.Settle();
            var items = combo.GetRealizedContainers().ToList();
            var text = Themed.Part<TextBlock>(items[1]);
            Assert.Equal("two", text.Text);
            Assert.Same(Themed.Part<ContentPresenter>(items[1], "ItemPresenter"), text.GetVisualParent());
            // A position of (2,2) inside the item is its padding of 2 on the left and top.
            Assert.Equal(new Point(2, 2), text.Bounds.Position);
            // The text is narrower than the item minus 2 on each side, so it is not stretched to
            // fill the item.
            Assert.True(text.Bounds.Width < items[1].Bounds.Width - 4);
            // The Simple theme's highlight shows under the chosen item alone.
            Assert.Null(Themed.Part<ContentPresenter>(items[0], "PART_ContentPresenter").Background);
            Assert.Equal(Resource(combo, "ThemeAccentBrush3"), Themed.ColorOf(Themed.Part<ContentPresenter>(items[1], "PART_ContentPresenter").Background));
            window.Close();
        }

        [AvaloniaFact]
        public void ContentControl_shows_its_content_in_the_presenter()
        {
            var control = new ContentControl { Content = "hello" };
            var window = Themed.Show(control);
            Themed.AssertFromBase(window, control.Template);
            var presenter = Themed.Part<ContentPresenter>(control, "PART_ContentPresenter");
            // String content is shown by a TextBlock that the presenter holds as its child.
            Assert.Equal("hello", Assert.IsType<TextBlock>(presenter.Child).Text);
            window.Close();
        }

        [AvaloniaFact]
        public void DataValidationErrors_show_the_error_of_a_bound_TextBox_until_it_is_mended()
        {
            var textBox = new TextBox { DataContext = new Person() };
            textBox.Bind(TextBox.TextProperty, new Binding("Name") { Mode = BindingMode.TwoWay });
            var window = Themed.Show(textBox);
            // The empty text flows back to Person.Name, which throws, and the error message
            // appears.
            textBox.Text = "";
            Themed.Settle();
            var message = textBox.GetVisualDescendants().OfType<TextBlock>().Single(t => t.Text == "A name is needed");
            Assert.True(message.IsEffectivelyVisible);
            Assert.Equal(Resource(textBox, "ErrorBrush"), Themed.ColorOf(message.Foreground));

            textBox.Text = "Bob";
            Themed.Settle();
            // After a valid name the message is gone from the visual tree, not just hidden.
            Assert.DoesNotContain(textBox.GetVisualDescendants().OfType<TextBlock>(), t => t.Text == "A name is needed");
            window.Close();
        }

        [AvaloniaFact]
        public void ListBoxItem_pads_its_content_by_2_1()
        {
            var list = new ListBox { ItemsSource = new[] { "a", "b" } };
            var window = Themed.Show(list);
            // Item 1 is selected before settling, so it lays out in its selected state.
            list.SelectedIndex = 1;
            Themed.Settle();
            var item = (ListBoxItem)list.ContainerFromIndex(1);
            Themed.AssertFromBase(window, item.Template);
            var text = Themed.Part<TextBlock>(item);
            Assert.Equal("b", text.Text);
            // (2,1) means 2 of horizontal and 1 of vertical padding.
            Assert.Equal(new Point(2, 1), text.Bounds.Position);
            window.Close();
        }

        [AvaloniaFact]
        public void RepeatButton_border_darkens_under_the_pointer()
        {
            var button = new RepeatButton { Content = "r", Width = 100, Height = 40 };
            var window = Themed.Show(button);
            Themed.AssertFromBase(window, button.Template);
            var presenter = Themed.Part<ContentPresenter>(button, "PART_ContentPresenter");
            // Before the pointer arrives the border has another color, so the hover assertion
            // shows a change.
            Assert.NotEqual(Resource(button, "ThemeBorderMidBrush"), Themed.ColorOf(presenter.BorderBrush));
            Themed.Hover(window, button);
            Assert.Equal(Resource(button, "ThemeBorderMidBrush"), Themed.ColorOf(presenter.BorderBrush));
            window.Close();
        }

        [AvaloniaFact]
        public void TabItem_header_is_padded_by_8_right_aligned_on_a_right_strip_over_the_highlight_of_the_chosen_tab()
        {
            var tabs = new TabControl
            {
                TabStripPlacement = Dock.Right,
                ItemsSource = new[] { new TabItem { Header = "one", Content = "first" }, new TabItem { Header = "a longer header", Content = "second" } },
            };
            var window = Themed.Show(tabs);
            var tab = (TabItem)tabs.ContainerFromIndex(0);
            var header = Themed.Part<TextBlock>(tab);
            Assert.Equal("one", header.Text);
            Assert.Same(Themed.Part<ContentPresenter>(tab, "PART_HeaderPresenter"), header.GetVisualParent());
            Assert.Equal(8, header.Bounds.Top);
            // The header's right edge is 8 short of the tab's width, so it is right-aligned with 8
            // of padding. Its left edge, checked next, therefore lies beyond 8.
            Assert.Equal(tab.Bounds.Width - 8, header.Bounds.Right);
            Assert.True(header.Bounds.Left > 8);
            // The Simple theme's highlight shows under the chosen tab alone.
            Assert.Equal(Resource(tabs, "ThemeAccentBrush4"), Themed.ColorOf(Themed.Part<ContentPresenter>(tab, "PART_ContentPresenter").Background));
            Assert.Null(Themed.Part<ContentPresenter>((Visual)tabs.ContainerFromIndex(1), "PART_ContentPresenter").Background);
            window.Close();
        }

        [AvaloniaFact]
        public void TabStrip_lays_its_items_in_a_row_16_apart_from_the_edges()
        {
            var strip = new TabStrip { ItemsSource = new[] { "a", "b" } };
            var window = Themed.Show(strip);
            Themed.AssertFromBase(window, strip.Template);
            var first = (Control)strip.ContainerFromIndex(0);
            var second = (Control)strip.ContainerFromIndex(1);
            // Each item has 16 on every side, so neighbours sit 16 + 16 = 32 apart. For example, a
            // first item ending at 40 means the second starts at 72.
            Assert.Equal(new Thickness(16), first.Margin);
            Assert.Equal(first.Bounds.Top, second.Bounds.Top);
            Assert.Equal(first.Bounds.Right + 32, second.Bounds.Left);
            window.Close();
        }

        [AvaloniaFact]
        public void TabStripItem_text_brightens_when_selected()
        {
            var strip = new TabStrip { ItemsSource = new[] { "a", "b" } };
            var window = Themed.Show(strip);
            strip.SelectedIndex = 1;
            Themed.Settle();
            Themed.AssertFromBase(window, ((TabStripItem)strip.ContainerFromIndex(1)).Template);
            // Item 0 is unselected and item 1 is selected, so their foregrounds should differ.
            var first = Themed.Part<TextBlock>((Visual)strip.ContainerFromIndex(0));
            var second = Themed.Part<TextBlock>((Visual)strip.ContainerFromIndex(1));
            Assert.Equal(Resource(strip, "ThemeForegroundLowBrush"), Themed.ColorOf(first.Foreground));
            Assert.Equal(Resource(strip, "ThemeForegroundBrush"), Themed.ColorOf(second.Foreground));
            // The resource is unboxed as a double, so it must be stored as one.
            Assert.Equal((double)strip.FindResource("FontSizeLarge"), second.FontSize);
            window.Close();
        }

        [AvaloniaFact]
        public void ToggleButton_shows_a_hover_tint_and_toggles_on_click()
        {
            var button = new ToggleButton { Content = "t", Width = 100, Height = 40 };
            var window = Themed.Show(button);
            // The "pointerover" border is the hover tint. It is fully transparent at rest and
            // reaches 0.2 opacity under the pointer.
            var tint = Themed.Part<Border>(button, "pointerover");
            Assert.Equal(0, tint.Opacity);
            Themed.Hover(window, button);
            Assert.Equal(0.2, tint.Opacity);
            // A click checks the unchecked ToggleButton.
            Themed.Click(window, button);
            Assert.True(button.IsChecked);
            window.Close();
        }

        [AvaloniaFact]
        public void ToolTip_opens_with_its_tip_padded_on_the_theme_background()
        {
            var tip = new ToolTip { Content = "tip" };
            var button = new Button { Content = "b" };
            ToolTip.SetTip(button, tip);
            var window = Themed.Show(button);
            // The tip is opened directly instead of through a hover.
            ToolTip.SetIsOpen(button, true);
            Themed.Settle();
            Themed.AssertFromBase(window, tip.Template);
            var presenter = Themed.Part<ContentPresenter>(tip, "PART_ContentPresenter");
            Assert.True(presenter.IsEffectivelyVisible);
            Assert.Equal("tip", Assert.IsType<TextBlock>(presenter.Child).Text);
            // Thickness(4, 2) is 4 on the left and right and 2 on the top and bottom.
            Assert.Equal(new Thickness(4, 2), presenter.Padding);
            Assert.Equal(Resource(button, "ThemeBackgroundBrush"), Themed.ColorOf(presenter.Background));
            // The tip is closed before the window that owns it.
            ToolTip.SetIsOpen(button, false);
            window.Close();
        }

        [AvaloniaFact]
        public void Carousel_shows_only_the_selected_item()
        {
            var carousel = new Carousel { ItemsSource = new[] { "a", "b", "c" } };
            var window = Themed.Show(carousel);
            Themed.AssertFromBase(window, carousel.Template);
            carousel.SelectedIndex = 1;
            Themed.Settle();
            // Only effectively visible TextBlocks count, so the carousel's hidden items do not
            // appear in the list.
            var shown = carousel.GetVisualDescendants().OfType<TextBlock>().Where(t => t.IsEffectivelyVisible).Select(t => t.Text);
            Assert.Equal(new[] { "b" }, shown);
            window.Close();
        }
    }
}
