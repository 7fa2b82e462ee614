/*
 * Builds templates for menus, menu items, the native menu bar, embeddable roots and popup hosts.
 * ContextMenu and Menu wrap one items presenter in the shared border. A MenuItem gets one of two
 * layouts: a four-column grid with a side-opening submenu, or a compact row whose submenu opens
 * below. MenuItemParts and PopupParts create the parts these layouts share. Each part registers
 * its own name in the scope it is given, so a template calls each part only once. The native menu
 * bar template adds a local style that maps each generated MenuItem onto the item in its
 * DataContext.
 */
namespace CompiledAvaloniaXaml
{
    internal partial class ThemeStyles
    {
        /// <summary>
        /// Builds a context menu as a padded border around one items presenter.
        /// </summary>
        internal class ContextMenuTemplateBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var border = ContentTemplateParts.Border();
                // Padding is applied inside the border, between its edge and the items.
                border.Bind(global::Avalonia.Controls.Decorator.PaddingProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty));

                var itemsPresenter = ContentTemplateParts.ItemsPresenter(serviceProvider);
                // Lines up the icon columns of the items.
                global::Avalonia.Controls.Grid.SetIsSharedSizeScope(itemsPresenter, true);
                border.Child = itemsPresenter;
                return border;
            }
        }

        /// <summary>
        /// Like the context menu, but with no shared size scope, so items in a menu bar size on
        /// their own.
        /// </summary>
        internal class MenuContentBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var border = ContentTemplateParts.Border();
                border.Bind(global::Avalonia.Controls.Decorator.PaddingProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty));

                var itemsPresenter = ContentTemplateParts.ItemsPresenter(serviceProvider);
                border.Child = itemsPresenter;
                return border;
            }
        }

        /// <summary>
        /// Lays out a MenuItem in four columns: icon, header, input gesture and submenu arrow. The
        /// submenu popup sits in the same grid.
        /// </summary>
        internal class MenuItemContentBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));
                var root = MenuItemParts.Root(ns);

                var grid = new global::Avalonia.Controls.Grid();
                // Every item in the same shared-size scope gets an icon column as wide as the
                // widest one.
                grid.ColumnDefinitions.Add(new global::Avalonia.Controls.ColumnDefinition(global::Avalonia.Controls.GridLength.Auto) { SharedSizeGroup = "MenuItemIcon" });
                grid.ColumnDefinitions.Add(new global::Avalonia.Controls.ColumnDefinition(global::Avalonia.Controls.GridLength.Star));
                // The gesture column is shared as well. For example, items showing "Ctrl+O" and
                // "Ctrl+Shift+S" both get the width of the longer text.
                grid.ColumnDefinitions.Add(new global::Avalonia.Controls.ColumnDefinition(global::Avalonia.Controls.GridLength.Auto) { SharedSizeGroup = "MenuItemInputGesture" });
                // A fixed 20 px column holds the arrow: its 4 px path plus the 10 and 6 px margins
                // set in MenuItemParts.Arrow come to exactly 20.
                grid.ColumnDefinitions.Add(new global::Avalonia.Controls.ColumnDefinition(new global::Avalonia.Controls.GridLength(20)));
                root.Child = grid;

                var iconPresenter = new global::Avalonia.Controls.Presenters.ContentPresenter();
                iconPresenter.Name = "PART_IconPresenter";
                ns.Register("PART_IconPresenter", iconPresenter);
                iconPresenter.Width = 16;
                iconPresenter.Height = 16;
                // With the 3 px margin on each side, the icon takes 16 + 3 + 3 = 22 px. It takes
                // this space even when Icon is null, because the size is fixed.
                iconPresenter.Margin = global::Avalonia.Thickness.Parse("3");
                iconPresenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ContentProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.MenuItem.IconProperty));
                grid.Children.Add(iconPresenter);

                var header = MenuItemParts.Header(ns);
                // The header sits in the star column and takes whatever width the other three
                // leave.
                global::Avalonia.Controls.Grid.SetColumn(header, 1);
                grid.Children.Add(header);

                // The item's shortcut, such as "Ctrl+O", in the platform's own form.
                var inputGesture = new global::Avalonia.Controls.TextBlock();
                inputGesture.Margin = global::Avalonia.Thickness.Parse("8,0,0,0");
                inputGesture.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                // The converter turns the MenuItem's InputGesture into the text the TextBlock
                // shows.
                inputGesture.Bind(global::Avalonia.Controls.TextBlock.TextProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.MenuItem.InputGestureProperty) { Converter = new global::Avalonia.Controls.Converters.PlatformKeyGestureConverter() });
                global::Avalonia.Controls.Grid.SetColumn(inputGesture, 2);
                grid.Children.Add(inputGesture);

                var arrow = MenuItemParts.Arrow(ns);
                global::Avalonia.Controls.Grid.SetColumn(arrow, 3);
                grid.Children.Add(arrow);

                var popup = MenuItemParts.Popup(serviceProvider, ns);
                // The submenu opens to the right of the item, with their top edges lined up.
                popup.Placement = global::Avalonia.Controls.PlacementMode.RightEdgeAlignedTop;
                grid.Children.Add(popup);
                return root;
            }
        }

        /// <summary>
        /// Lays out a top-level menu-bar item as a plain horizontal row of header and arrow, with
        /// its submenu opening below.
        /// </summary>
        internal class MenuItemSubmenuBuilder
        {
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));
                var root = MenuItemParts.Root(ns);

                var panel = new global::Avalonia.Controls.StackPanel();
                panel.Orientation = global::Avalonia.Layout.Orientation.Horizontal;
                root.Child = panel;
                panel.Children.Add(MenuItemParts.Header(ns));
                panel.Children.Add(MenuItemParts.Arrow(ns));

                var popup = MenuItemParts.Popup(serviceProvider, ns);
                // The popup opens below the item, with their left edges lined up.
                popup.Placement = global::Avalonia.Controls.PlacementMode.BottomEdgeAlignedLeft;
                // A click outside the open popup closes it, and the two-way IsOpen binding carries
                // that back to the item.
                popup.IsLightDismissEnabled = true;
                // A click on the menu bar reaches the other top-level items while this one is open.
                popup.Bind(global::Avalonia.Controls.Primitives.Popup.OverlayInputPassThroughElementProperty, new global::Avalonia.Data.Binding { RelativeSource = new global::Avalonia.Data.RelativeSource(global::Avalonia.Data.RelativeSourceMode.FindAncestor) { AncestorType = typeof(global::Avalonia.Controls.Menu) } });
                panel.Children.Add(popup);
                return root;
            }
        }

        internal class MenuItemSeparatorBuilder
        {
            /// <summary>
            /// A menu separator needs no parts, so this returns a bare Separator.
            /// </summary>
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                return new global::Avalonia.Controls.Separator();
            }
        }

        /// <summary>The parts both MenuItem templates share.</summary>
        private static class MenuItemParts
        {
            /// <summary>
            /// Creates the item's outer border, registered as "root", and binds its background,
            /// border brush and thickness to the MenuItem's.
            /// </summary>
            public static global::Avalonia.Controls.Border Root(global::Avalonia.Controls.INameScope ns)
            {
                var root = new global::Avalonia.Controls.Border();
                root.Name = "root";
                ns.Register("root", root);
                root.Bind(global::Avalonia.Controls.Border.BackgroundProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty));
                root.Bind(global::Avalonia.Controls.Border.BorderBrushProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty));
                root.Bind(global::Avalonia.Controls.Border.BorderThicknessProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty));
                return root;
            }

            public static global::Avalonia.Controls.Presenters.ContentPresenter Header(global::Avalonia.Controls.INameScope ns)
            {
                var header = new global::Avalonia.Controls.Presenters.ContentPresenter();
                header.Name = "PART_HeaderPresenter";
                ns.Register("PART_HeaderPresenter", header);
                header.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                // "_File" shows as "File", with Alt+F as its access key.
                header.RecognizesAccessKey = true;
                // Header and HeaderTemplate come from the MenuItem through the
                // HeaderedSelectingItemsControl properties.
                header.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ContentProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.HeaderedSelectingItemsControl.HeaderProperty));
                header.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ContentTemplateProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.HeaderedSelectingItemsControl.HeaderTemplateProperty));
                // The item's Padding becomes the header's Margin, so it spaces the text only and
                // not the whole item.
                header.Bind(global::Avalonia.Layout.Layoutable.MarginProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty));
                return header;
            }

            // Its Fill comes from the palettes.
            public static global::Avalonia.Controls.Shapes.Path Arrow(global::Avalonia.Controls.INameScope ns)
            {
                var arrow = new global::Avalonia.Controls.Shapes.Path();
                arrow.Name = "rightArrow";
                ns.Register("rightArrow", arrow);
                // The path is a triangle 4 px wide and 7 px tall that points right.
                arrow.Data = global::Avalonia.Media.Geometry.Parse("M0,0L4,3.5 0,7z");
                arrow.Margin = global::Avalonia.Thickness.Parse("10,0,6,0");
                arrow.VerticalAlignment = global::Avalonia.Layout.VerticalAlignment.Center;
                return arrow;
            }

            // The submenu; the border's colours come from the palettes.
            public static global::Avalonia.Controls.Primitives.Popup Popup(global::System.IServiceProvider serviceProvider, global::Avalonia.Controls.INameScope ns)
            {
                var popup = new global::Avalonia.Controls.Primitives.Popup();
                popup.Name = "PART_Popup";
                ns.Register("PART_Popup", popup);
                // Two-way, so setting IsSubMenuOpen opens the popup, and a popup that closes
                // itself writes false back to the item.
                popup.Bind(global::Avalonia.Controls.Primitives.Popup.IsOpenProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.MenuItem.IsSubMenuOpenProperty) { Mode = global::Avalonia.Data.BindingMode.TwoWay });

                var mainBorder = new global::Avalonia.Controls.Border();
                mainBorder.Name = "MainBorder";
                ns.Register("MainBorder", mainBorder);
                // Only the thickness is template-bound here; MainBorder is named so styles can
                // reach it.
                mainBorder.Bind(global::Avalonia.Controls.Border.BorderThicknessProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty));
                popup.Child = mainBorder;

                var itemsPresenter = ContentTemplateParts.ItemsPresenter(serviceProvider);
                // The 2 px margin keeps the submenu's items off the inside edge of MainBorder.
                itemsPresenter.Margin = global::Avalonia.Thickness.Parse("2");
                // Each submenu is its own shared-size scope, so its columns line up among its own
                // items and not with the parent menu's.
                global::Avalonia.Controls.Grid.SetIsSharedSizeScope(itemsPresenter, true);
                mainBorder.Child = itemsPresenter;
                return popup;
            }
        }

        internal class NativeMenuBarContentBuilder
        {
            /// <summary>
            /// Builds the in-window menu bar as a Menu, with a converted binding on IsVisible and a
            /// local style for its items.
            /// </summary>
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));
                var menu = new global::Avalonia.Controls.Menu();
                menu.Name = "PART_NativeMenuPresenter";
                ns.Register("PART_NativeMenuPresenter", menu);
                // Hidden while the window's menu is exported to the system menu bar.
                var path = new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindings.CompiledBindingPathBuilder()
                    .Ancestor(typeof(global::Avalonia.Controls.TopLevel), 0)
                    .Property(global::Avalonia.Controls.NativeMenu.IsNativeMenuExportedProperty, global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindings.PropertyInfoAccessorFactory.CreateAvaloniaPropertyAccessor)
                    .Build();
                // The converter is looked up once, at build time, through the service provider, so
                // the key must resolve from this template's resources.
                var converter = (global::Avalonia.Data.Converters.IValueConverter)new global::Avalonia.Markup.Xaml.MarkupExtensions.StaticResourceExtension("AvaloniaThemesDefaultNativeMenuBarInverseBooleanValueConverter").ProvideValue(serviceProvider);
                menu.Bind(global::Avalonia.Visual.IsVisibleProperty, new global::Avalonia.Markup.Xaml.MarkupExtensions.CompiledBindingExtension(path) { Converter = converter });

                // The control fills the menu with the window's NativeMenuItems; each item's
                // container reads them.
                var itemStyle = new global::Avalonia.Styling.Style();
                itemStyle.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem));
                itemStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Controls.Primitives.HeaderedSelectingItemsControl.HeaderProperty, new global::Avalonia.Data.Binding("Header")));
                // The items come from the item's Menu.Items, so an item whose Menu is null gets no
                // sub-items.
                itemStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Controls.ItemsControl.ItemsSourceProperty, new global::Avalonia.Data.Binding("Menu.Items")));
                itemStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Input.InputElement.IsEnabledProperty, new global::Avalonia.Data.Binding("IsEnabled")));
                itemStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Controls.MenuItem.InputGestureProperty, new global::Avalonia.Data.Binding("Gesture")));
                itemStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Controls.MenuItem.CommandProperty, new global::Avalonia.Data.Binding("Command")));
                itemStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Controls.MenuItem.CommandParameterProperty, new global::Avalonia.Data.Binding("CommandParameter")));
                itemStyle.Setters.Add(new global::Avalonia.Styling.Setter(global::Avalonia.Controls.NativeMenuBar.EnableMenuItemClickForwardingProperty, true));
                // Added to this menu's own Styles, the item style applies only inside this menu
                // bar.
                menu.Styles.Add(itemStyle);
                return menu;
            }
        }

        internal class EmbeddableControlRootTemplateBuilder
        {
            /// <summary>
            /// Puts the content presenter under a layer manager that is not a popup, so this root
            /// keeps its own visual layers.
            /// </summary>
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));
                var layerManager = new global::Avalonia.Controls.Primitives.VisualLayerManager();
                layerManager.Child = PopupParts.ContentPresenter(ns);
                return layerManager;
            }
        }

        internal class PopupRootTemplate
        {
            /// <summary>
            /// Shares PopupParts.Host with the overlay host and passes PopupRoot's own Transform
            /// property to bind.
            /// </summary>
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));
                return PopupParts.Host(ns, global::Avalonia.Controls.Primitives.PopupRoot.TransformProperty);
            }
        }

        internal class OverlayPopupHostTemplate
        {
            /// <summary>
            /// Same tree as PopupRootTemplate; only the Transform property bound to the
            /// LayoutTransformControl differs.
            /// </summary>
            public static object Build(global::System.IServiceProvider serviceProvider)
            {
                var ns = (global::Avalonia.Controls.INameScope)serviceProvider.GetService(typeof(global::Avalonia.Controls.INameScope));
                return PopupParts.Host(ns, global::Avalonia.Controls.Primitives.OverlayPopupHost.TransformProperty);
            }
        }

        /// <summary>The parts the root and popup host templates share.</summary>
        private static class PopupParts
        {
            /// <summary>
            /// Builds a LayoutTransformControl around a popup layer manager that holds the content
            /// presenter. The caller's Transform property drives the transform through a
            /// TemplateBinding.
            /// </summary>
            public static global::Avalonia.Controls.LayoutTransformControl Host(global::Avalonia.Controls.INameScope ns, global::Avalonia.AvaloniaProperty transform)
            {
                var transformControl = new global::Avalonia.Controls.LayoutTransformControl();
                transformControl.Bind(global::Avalonia.Controls.LayoutTransformControl.LayoutTransformProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(transform));
                var layerManager = new global::Avalonia.Controls.Primitives.VisualLayerManager();
                // Marks the layer manager as belonging to a popup, unlike the embeddable root's
                // layer manager.
                layerManager.IsPopup = true;
                layerManager.Child = ContentPresenter(ns);
                transformControl.Child = layerManager;
                return transformControl;
            }

            /// <summary>
            /// Creates the shared PART_ContentPresenter and binds its Background, Padding, Content
            /// and ContentTemplate to the control being templated.
            /// </summary>
            public static global::Avalonia.Controls.Presenters.ContentPresenter ContentPresenter(global::Avalonia.Controls.INameScope ns)
            {
                var presenter = new global::Avalonia.Controls.Presenters.ContentPresenter();
                presenter.Name = "PART_ContentPresenter";
                ns.Register("PART_ContentPresenter", presenter);
                presenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty));
                presenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.PaddingProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty));
                presenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ContentProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.ContentProperty));
                presenter.Bind(global::Avalonia.Controls.Presenters.ContentPresenter.ContentTemplateProperty, (global::Avalonia.Data.IBinding)new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.ContentControl.ContentTemplateProperty));
                return presenter;
            }
        }
    }
}
