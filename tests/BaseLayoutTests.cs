/*
 * Checks that the base styles lay out Slider, TabControl, Calendar and TreeView the way their
 * templates intend, and that the root makes palette brushes reachable from any control. Each test
 * builds a control and shows it in a window through the shared Themed helpers. Most tests then
 * confirm the template in use came from the base styles and inspect named template parts, their
 * bounds and their visibility before closing the window. After any step that changes state (a
 * value, a selection, a click, disabling), Themed.Settle is called before the next bounds or
 * visibility read.
 */
using System;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Shapes;
using Avalonia.Headless.XUnit;
using Avalonia.Layout;
using Avalonia.Media;
using Avalonia.VisualTree;
using Xunit;

namespace Tests
{
    public class BaseLayoutTests
    {
        [AvaloniaFact]
        public void Root_puts_the_palette_brushes_within_reach_of_controls()
        {
            var border = new Border();
            // A resource observable is bound, not a one-off lookup, so the background can take the
            // brush once the border joins the themed window's tree; the expected colour then shows
            // the palette brush reaches an ordinary control.
            border.Bind(Border.BackgroundProperty, border.GetResourceObservable("DeepPurpleBrush"));
            var window = Themed.Show(border);
            Assert.Equal(Color.Parse("#673AB7"), Themed.ColorOf(border.Background));
            window.Close();
        }

        [AvaloniaFact]
        public void Slider_value_moves_the_thumb_along_the_track()
        {
            // Both orientations run the same checks, because the vertical track measures position
            // from the opposite end.
            foreach (var orientation in new[] { Orientation.Horizontal, Orientation.Vertical })
            {
                var slider = new Slider { Orientation = orientation, Maximum = 100, Value = 25 };
                var window = Themed.Show(slider);
                Themed.AssertFromBase(window, slider.Template);
                var track = Themed.Part<Track>(slider, "PART_Track");
                var thumb = Themed.Part<Thumb>(track);
                // The thumb must carry an Ellipse somewhere in its visual tree.
                Assert.Contains(thumb.GetVisualDescendants(), v => v is Ellipse);

                // How far along the track the thumb sits, from the minimum's end.
                double Along() => orientation == Orientation.Horizontal
                    ? thumb.Bounds.X / (track.Bounds.Width - thumb.Bounds.Width)
                    : 1 - thumb.Bounds.Y / (track.Bounds.Height - thumb.Bounds.Height);

                // Along divides the thumb's offset by the travel the track leaves for it (track
                // length minus thumb length), and flips the ratio when vertical. With Maximum 100
                // and Value 25 it should give 0.25 to two decimal places. Because Along is a local
                // function, it re-reads the bounds on every call.
                Assert.Equal(0.25, Along(), 2);
                slider.Value = 75;
                // Settle runs before Along is called again, so the thumb's bounds reflect Value 75
                // and the ratio should read 0.75.
                Themed.Settle();
                Assert.Equal(0.75, Along(), 2);
                window.Close();
            }
        }

        [AvaloniaFact]
        public void TabControl_shows_the_chosen_tab_and_docks_the_strip_per_placement()
        {
            // Every Dock value is tried, and the switch below maps each one to the edge where the
            // strip must lie relative to the content host.
            foreach (var placement in new[] { Dock.Top, Dock.Bottom, Dock.Left, Dock.Right })
            {
                var first = new TabItem { Header = "One", Content = new TextBlock { Text = "first" } };
                var second = new TabItem { Header = "Two", Content = new TextBlock { Text = "second" } };
                var tabs = new TabControl { TabStripPlacement = placement, ItemsSource = new[] { first, second } };
                var window = Themed.Show(tabs);
                Themed.AssertFromBase(window, tabs.Template);
                // The second tab is selected after showing, so the content host must swap to it
                // rather than keep the first item's content.
                tabs.SelectedIndex = 1;
                Themed.Settle();

                var host = Themed.Part<ContentPresenter>(tabs, "PART_SelectedContentHost");
                Assert.Same(second.Content, host.Child);
                var strip = Themed.Part<ItemsPresenter>(tabs, "PART_ItemsPresenter").Bounds;
                var content = host.Bounds;
                // The comparisons allow touching edges, so a strip flush against the content
                // passes; on failure the message prints both rectangles.
                Assert.True(placement switch
                {
                    Dock.Top => strip.Bottom <= content.Top,
                    Dock.Bottom => strip.Top >= content.Bottom,
                    Dock.Left => strip.Right <= content.Left,
                    _ => strip.Left >= content.Right,
                }, $"{placement}: strip {strip}, content {content}");
                // Side strips stack their tabs.
                var vertical = placement is Dock.Left or Dock.Right;
                // For Top and Bottom the tabs sit side by side with different X positions; for
                // Left and Right they stack and share X.
                Assert.Equal(vertical, first.Bounds.X == second.Bounds.X);
                window.Close();
            }
        }

        [AvaloniaFact]
        public void Calendar_shows_the_month_moves_to_the_next_and_veils_when_disabled()
        {
            // A fixed display date keeps the day button "15" and the move from January to February
            // predictable.
            var calendar = new Calendar { DisplayDate = new DateTime(2024, 1, 15) };
            var window = Themed.Show(calendar);
            var item = Themed.Part<CalendarItem>(calendar);
            Themed.AssertFromBase(window, item.Template);
            var header = Themed.Part<Button>(item, "PART_HeaderButton");
            var january = header.Content;
            var titles = Themed.Part<Grid>(item, "PART_MonthView").Children.OfType<TextBlock>().ToList();
            // The month view grid must hold seven TextBlock titles, each with non-empty text.
            Assert.Equal(7, titles.Count);
            Assert.All(titles, t => Assert.False(string.IsNullOrEmpty(t.Text)));
            // The pattern needs a day button whose content is the string "15" and which is also
            // effectively visible, so a hidden button with that content would not count.
            Assert.Contains(item.GetVisualDescendants(), v => v is CalendarDayButton { Content: "15" } b && b.IsEffectivelyVisible);

            var next = Themed.Part<Button>(item, "PART_NextButton");
            // The header content captured before the click is january, and it must differ once the
            // display date has moved to month 2.
            Themed.Click(window, next);
            Assert.Equal(2, calendar.DisplayDate.Month);
            Assert.NotEqual(january, header.Content);

            // The DisabledVisual rectangle starts hidden and must show only after the calendar is
            // disabled and styles have settled.
            var veil = Themed.Part<Rectangle>(item, "DisabledVisual");
            Assert.False(veil.IsVisible);
            calendar.IsEnabled = false;
            Themed.Settle();
            Assert.True(veil.IsVisible);
            window.Close();
        }

        [AvaloniaFact]
        public void TreeView_shows_its_items_inside_its_border()
        {
            // A red border three units thick is set on the TreeView so the test can confirm that
            // the template's border part takes both the brush and the thickness from the control.
            var tree = new TreeView { ItemsSource = new[] { "one", "two" }, BorderBrush = Brushes.Red, BorderThickness = new Thickness(3) };
            var window = Themed.Show(tree);
            var border = Themed.Part<Border>(tree, "border");
            Assert.Equal(new Thickness(3), border.BorderThickness);
            Assert.Equal(Colors.Red, Themed.ColorOf(border.BorderBrush));
            var items = border.GetVisualDescendants().OfType<TreeViewItem>().ToList();
            // Each container's DataContext matches the source strings in order, which shows the
            // items were generated inside the border; a positive height shows they were laid out.
            Assert.Equal(new object[] { "one", "two" }, items.Select(i => i.DataContext));
            Assert.All(items, i => Assert.True(i.Bounds.Height > 0));
            window.Close();
        }
    }
}
