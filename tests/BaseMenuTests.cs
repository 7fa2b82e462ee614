/*
 * Checks that the base styles template the menu family, popup roots and notification cards. Each
 * test shows a control in a window styled with the base theme, opens or clicks it where needed,
 * then checks template parts, padding, visibility and background colour. The embedding and
 * PopupRoot tests build their roots by hand on a window's platform implementation. ThemeBackground
 * resolves ThemeBackgroundBrush from a given element, so the expected colour follows whatever the
 * theme defines.
 */
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Embedding;
using Avalonia.Controls.Notifications;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Headless.XUnit;
using Avalonia.Input;
using Avalonia.LogicalTree;
using Avalonia.Media;
using Avalonia.Platform;
using Avalonia.VisualTree;
using CompiledAvaloniaXaml;
using Xunit;

namespace Tests
{
    public class BaseMenuTests
    {
        [AvaloniaFact]
        public void ContextMenu_opens_with_its_items()
        {
            var menu = new ContextMenu { ItemsSource = new[] { "Cut", "Copy" } };
            var button = new Button { Content = "target", ContextMenu = menu };
            var window = Themed.Show(button);
            // The menu is opened in code against the button, and Settle runs before the template
            // check, so the check sees the menu as it is shown.
            menu.Open(button);
            Themed.Settle();
            Themed.AssertFromBase(window, menu.Template);

            Assert.True(menu.IsOpen);
            var border = Themed.Part<Border>(menu);
            // A Thickness of (4, 2) means 4 on the left and right and 2 on the top and bottom of
            // the menu's border.
            Assert.Equal(new Thickness(4, 2), border.Padding);
            // Items are found as MenuItem containers under the items presenter, and each
            // container's Header carries its source string.
            var items = Themed.Part<ItemsPresenter>(menu, "PART_ItemsPresenter").GetVisualDescendants().OfType<MenuItem>().ToList();
            Assert.Equal(new object[] { "Cut", "Copy" }, items.Select(i => i.Header));
            Assert.All(items, i => Assert.True(i.Bounds.Height > 0));
            window.Close();
        }

        [AvaloniaFact]
        public void Menu_shows_its_items_in_a_row()
        {
            var menu = new Menu { ItemsSource = new[] { "File", "Edit" } };
            var window = Themed.Show(menu);
            Themed.AssertFromBase(window, menu.Template);

            var items = Themed.Part<ItemsPresenter>(menu, "PART_ItemsPresenter").GetVisualDescendants().OfType<MenuItem>().ToList();
            Assert.Equal(2, items.Count);
            // The second item begins at or after the first one's right edge, which shows a
            // horizontal row with no overlap.
            Assert.True(items[1].Bounds.X >= items[0].Bounds.Right);
            // Top-level items get the base padding of 6 on each side around their header.
            Assert.Equal(new Thickness(6, 0), Themed.Part<ContentPresenter>(items[0], "PART_HeaderPresenter").Margin);
            window.Close();
        }

        [AvaloniaFact]
        public void MenuItem_opens_its_submenu_with_a_separator()
        {
            var open = new MenuItem { Header = "Open", InputGesture = new KeyGesture(Key.O, KeyModifiers.Control) };
            // A header of "-" must make the item render a Separator as its only visual child,
            // which is checked at the end.
            var separator = new MenuItem { Header = "-" };
            var file = new MenuItem { Header = "_File", Items = { open, separator, new MenuItem { Header = "Exit" } } };
            // With top alignment the menu takes its own height instead of stretching over the
            // whole window.
            var window = Themed.Show(new Menu { Items = { file }, VerticalAlignment = Avalonia.Layout.VerticalAlignment.Top });

            // Clicking the top-level item must open its PART_Popup, and the checks after it read
            // parts inside that submenu.
            Themed.Click(window, file);

            Assert.True(Themed.Part<Popup>(file, "PART_Popup").IsOpen);
            Assert.True(open.IsEffectivelyVisible && open.Bounds.Height > 0);
            Assert.Equal("Open", Themed.Part<ContentPresenter>(open, "PART_HeaderPresenter").Content);
            // The gesture text must match the gesture formatted with "p" and must be effectively
            // visible, not merely present.
            Assert.Contains(open.GetVisualDescendants().OfType<TextBlock>(), t => t.Text == open.InputGesture.ToString("p", null) && t.IsEffectivelyVisible);
            // An item with no children hides its arrow.
            Assert.False(Themed.Part<Path>(open, "rightArrow").IsVisible);
            // The parent item has children, so its arrow stays visible.
            Assert.True(Themed.Part<Path>(file, "rightArrow").IsVisible);
            Assert.IsType<Separator>(Assert.Single(separator.GetVisualChildren()));
            window.Close();
        }

        [AvaloniaFact]
        public void NativeMenuBar_shows_the_window_menu_until_it_is_exported()
        {
            // The bar is shown before the window has a menu, so the menu set afterwards must reach
            // a presenter that is already templated.
            var bar = new NativeMenuBar();
            var window = Themed.Show(bar);
            Themed.AssertFromBase(window, bar.Template);
            NativeMenu.SetMenu(window, new NativeMenu { new NativeMenuItem("File") });
            Themed.Settle();

            var presenter = Themed.Part<Menu>(bar, "PART_NativeMenuPresenter");
            Assert.True(presenter.IsVisible);
            Assert.Equal("File", Assert.Single(presenter.GetVisualDescendants().OfType<MenuItem>()).Header);
            // The exported flag is set only after the presenter has shown the menu, so the
            // presenter must react to the change and not only to its starting value.
            window.SetValue(NativeMenu.IsNativeMenuExportedProperty, true);
            Themed.Settle();
            Assert.False(presenter.IsVisible);
            window.Close();
        }

        [AvaloniaFact]
        public void EmbeddableControlRoot_shows_its_content_on_the_theme_background()
        {
            // Headless has no embeddable window; a window's platform part serves instead.
            var content = new TextBlock { Text = "embedded" };
            // No window is shown here, so the base styles are added to the root itself and Prepare
            // readies it before its parts are read; the using declaration disposes the root at the
            // end.
            using var root = new EmbeddableControlRoot(new Window().PlatformImpl) { Content = content };
            root.Styles.Add(new BaseStyles());
            root.Prepare();

            var presenter = Themed.Part<ContentPresenter>(root, "PART_ContentPresenter");
            Assert.Same(content, presenter.Child);
            // The expected colour is looked up on the root, which is the element carrying the base
            // styles.
            Assert.Equal(ThemeBackground(root), Themed.ColorOf(presenter.Background));
        }

        [AvaloniaFact]
        public void PopupRoot_shows_its_child_on_the_theme_background()
        {
            // A headless window makes no platform popups, so a Popup never opens a PopupRoot
            // there; one is built on a window's platform part instead, and joined to a Popup in
            // the window as a Popup joins the root it opens.
            var popup = new Popup();
            var window = Themed.Show(new Panel { Children = { popup } });
            var child = new TextBlock { Text = "popped" };
            // The shown window is passed as the root's parent top level, and the platform part
            // comes from a second window that is never shown, cast to IPopupImpl.
            var root = new PopupRoot(window, (IPopupImpl)new Window().PlatformImpl) { Content = child };
            ((ISetLogicalParent)root).SetParent(popup);
            // The root is shown and settled before AssertFromBase, so its template is compared
            // after it has been applied.
            root.Show();
            Themed.Settle();
            Themed.AssertFromBase(window, root.Template);

            var presenter = Themed.Part<ContentPresenter>(root, "PART_ContentPresenter");
            Assert.Same(child, presenter.Child);
            Assert.True(child.Bounds.Height > 0);
            // The expected background is resolved from the window that holds the popup.
            Assert.Equal(ThemeBackground(window), Themed.ColorOf(presenter.Background));
            // The root was built apart from the window, so it is disposed separately before the
            // window closes.
            root.Dispose();
            window.Close();
        }

        [AvaloniaFact]
        public void OverlayPopupHost_shows_the_popup_child()
        {
            var child = new TextBlock { Text = "popped" };
            var popup = new Popup { Child = child };
            var window = Themed.Show(new Panel { Children = { popup } });
            // The popup opens after the window is shown, and the assertion that follows requires
            // its host to be an OverlayPopupHost.
            popup.IsOpen = true;
            Themed.Settle();

            var host = Assert.IsType<OverlayPopupHost>(popup.Host);
            var presenter = Themed.Part<ContentPresenter>(host, "PART_ContentPresenter");
            Assert.Same(child, presenter.Child);
            Assert.True(child.Bounds.Height > 0);
            Assert.Equal(ThemeBackground(window), Themed.ColorOf(presenter.Background));
            window.Close();
        }

        [AvaloniaFact]
        public void Notification_card_shows_title_and_message()
        {
            var window = Themed.Show(new Border());
            // The manager is attached to an already shown window and settled before any
            // notification arrives.
            var manager = new WindowNotificationManager(window);
            Themed.Settle();
            manager.Show(new Notification("Title", "Message"));
            Themed.Settle();

            var card = Assert.Single(window.GetVisualDescendants().OfType<NotificationCard>());
            // The check targets the ContentTemplate of the presenter whose content is the
            // notification, not the card's own template.
            Themed.AssertFromBase(window, card.GetVisualDescendants().OfType<ContentPresenter>().Single(p => p.Content is INotification).ContentTemplate);
            var texts = card.GetVisualDescendants().OfType<TextBlock>().ToList();
            Assert.Equal(FontWeight.Medium, texts.Single(t => t.Text == "Title").FontWeight);
            // The message TextBlock must be capped at a MaxHeight of 80.
            Assert.Equal(80, texts.Single(t => t.Text == "Message").MaxHeight);
            window.Close();
        }

        /// <summary>
        /// The resource is cast to IBrush, so a resource that is not a brush throws at the cast and
        /// fails the test.
        /// </summary>
        private static Color ThemeBackground(StyledElement element) =>
            Themed.ColorOf((IBrush)element.FindResource("ThemeBackgroundBrush"));
    }
}
