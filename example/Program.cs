/*
 * Starts a desktop application whose window shows sample controls styled by the Simple theme, a
 * base style set and, optionally, a palette. Main stores the first command-line argument in
 * Program.Palette before starting the app, and App.Initialize reads it to pick the palette, so
 * that field must be set first. The window content is a scrolling two-column grid. Input and
 * content controls sit on the left; calendar, tab, list and tree controls sit on the right.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Controls.Primitives;
using Avalonia.Layout;
using Avalonia.Styling;
using Avalonia.Themes.Simple;
using CompiledAvaloniaXaml;

namespace Example
{
    /// <summary>
    /// A window with one of each control the parts style: the Simple theme, the base part, then
    /// the palette named by the first argument (Dark, DeepPurple or LightGreen), if any.
    /// </summary>
    public class App : Application
    {
        public override void Initialize()
        {
            // Styles are added theme first and palette last. Avalonia gives later styles
            // precedence over earlier ones with equal selectors, so the palette overrides the base
            // set.
            Styles.Add(new SimpleTheme());
            Styles.Add(new BaseStyles());
            // The match is case-sensitive: "Dark" picks DarkStyles, but "dark" throws. The
            // (IStyle) cast gives the whole switch the IStyle type.
            var palette = Program.Palette switch
            {
                "Dark" => new DarkStyles(),
                "DeepPurple" => new DeepPurpleStyles(),
                "LightGreen" => new LightGreenStyles(),
                null => (IStyle)null,
                _ => throw new ArgumentException("Unknown palette: " + Program.Palette),
            };
            if (palette != null)
                Styles.Add(palette);
        }

        public override void OnFrameworkInitializationCompleted()
        {
            // Only the classic desktop lifetime gets a main window; other lifetimes get none.
            if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
                desktop.MainWindow = new Window { Title = "Styles", Width = 900, Height = 700, Content = Controls() };
            base.OnFrameworkInitializationCompleted();
        }

        private static Control Controls()
        {
            // One array is shared by the context menu, combo box, tab strip, list box, tree view
            // and carousel.
            var items = new[] { "One", "Two", "Three" };
            // An underscore marks the following letter as the access key. The Separator sits
            // between Open and Exit in the submenu.
            var menuItem = new MenuItem { Header = "_File", ItemsSource = new object[] { new MenuItem { Header = "_Open" }, new Separator(), new MenuItem { Header = "E_xit" } } };
            var left = new StackPanel { Spacing = 8, Margin = new Thickness(8) };
            left.Children.Add(new Menu { ItemsSource = new[] { menuItem } });
            left.Children.Add(new Button { Content = "Button", ContextMenu = new ContextMenu { ItemsSource = items } });
            left.Children.Add(new ToggleButton { Content = "ToggleButton" });
            left.Children.Add(new RepeatButton { Content = "RepeatButton" });
            left.Children.Add(new CheckBox { Content = "CheckBox", IsChecked = true });
            left.Children.Add(new RadioButton { Content = "RadioButton", IsChecked = true });
            left.Children.Add(new ComboBox { ItemsSource = items, SelectedIndex = 0 });
            left.Children.Add(new TextBox { Text = "TextBox" });
            left.Children.Add(new NumericUpDown { Value = 1 });
            left.Children.Add(new CalendarDatePicker { SelectedDate = DateTime.Today });
            left.Children.Add(new ProgressBar { Value = 40 });
            left.Children.Add(new ProgressBar { IsIndeterminate = true });
            left.Children.Add(new Slider { Value = 30 });
            left.Children.Add(new ContentControl { Content = "ContentControl" });
            var tip = new TextBlock { Text = "Hover for a tool tip" };
            ToolTip.SetTip(tip, "ToolTip");
            left.Children.Add(tip);
            var right = new StackPanel { Spacing = 8, Margin = new Thickness(8) };
            right.Children.Add(new Calendar());
            right.Children.Add(new TabControl { ItemsSource = new[] { new TabItem { Header = "Tab 1", Content = "First tab" }, new TabItem { Header = "Tab 2", Content = "Second tab" } } });
            right.Children.Add(new TabStrip { ItemsSource = items, SelectedIndex = 0 });
            right.Children.Add(new ListBox { ItemsSource = items, SelectedIndex = 1 });
            right.Children.Add(new TreeView { ItemsSource = items });
            right.Children.Add(new Carousel { ItemsSource = items, Height = 20 });
            right.Children.Add(new Slider { Orientation = Orientation.Vertical, Height = 80, Value = 60 });
            // "*,*" splits the width into two equal columns. The left panel stays in column 0 by
            // default, and the right panel is moved to column 1.
            var grid = new Grid { ColumnDefinitions = new ColumnDefinitions("*,*") };
            grid.Children.Add(left);
            Grid.SetColumn(right, 1);
            grid.Children.Add(right);
            // The ScrollViewer lets the grid scroll when it is taller than the 700-high window.
            return new ScrollViewer { Content = grid };
        }
    }

    public static class Program
    {
        /// <summary>
        /// Set by Main and read by App.Initialize; null when no argument was given.
        /// </summary>
        public static string Palette;

        [STAThread]
        public static void Main(string[] args)
        {
            // Only the first argument chooses the palette, but all arguments still pass to the
            // lifetime.
            Palette = args.Length > 0 ? args[0] : null;
            BuildAvaloniaApp().StartWithClassicDesktopLifetime(args);
        }

        public static AppBuilder BuildAvaloniaApp() => AppBuilder.Configure<App>().UsePlatformDetect();
    }
}
