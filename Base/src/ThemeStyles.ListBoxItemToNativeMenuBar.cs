/*
 * Builds Avalonia styles in code for list box items, menus, menu items and the native menu bar.
 * Each target has a Populate method that fills a Styles or Style the caller supplies, and a Create
 * method that runs it on a fresh instance. Every Populate method opens a XAML context tied to its
 * resource URI and records the root. Three of the four then build styles and setters, pushing each
 * enclosing object onto the context's parent stack and popping it again, so pushes and pops stay
 * balanced. Template content is not built here: it is a deferred factory holding a builder and the
 * same context, so the visual tree is produced when the template is used.
 */
namespace CompiledAvaloniaXaml {
    using System;
    using Avalonia.Controls;
    using Avalonia.Markup.Xaml.XamlIl.Runtime;
    #nullable disable
    internal partial class ThemeStyles {
        /// <summary>
        /// Fills rootInstance with two ListBoxItem styles, in order. It only adds, so a second call
        /// on the same Styles appends a second copy of both. The context built next carries the
        /// service provider, a namespace info provider and the resource URI. Services resolved
        /// during construction use it.
        /// </summary>
        public static void PopulateListBoxItemStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles rootInstance) {
            var sp = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(serviceProvider, new object[]{
                global::XamlIlXmlNamespaceInfoProvider.Singleton
            }
            , @"avares://MaterialXamlToolKit.Avalonia/ListBoxItem.xaml");
            // Root and intermediate root both point at the caller's object, so services that ask
            // for the root see the instance being filled rather than a new one.
            sp.RootObject = rootInstance;
            sp.IntermediateRoot = rootInstance;
            var __that = (global::Avalonia.Styling.Styles)(rootInstance);
            // ListBoxItem.xaml
            {
                // Pushes the Styles as the current parent. Each nested push below is matched by a
                // pop before its sibling starts, and the final pop of this block returns the stack
                // to its starting depth.
                sp.PushParent(__that);
                var __parentStyles = __that;
                var @__parentStyles_Item0 = __parentStyles;
                {
                    // The first style matches every ListBoxItem by type alone, with no class or
                    // name condition, and sets padding plus a control template.
                    var __new = new global::Avalonia.Styling.Style();
                    {
                        sp.PushParent(__new);
                        var __Style = __new;
                        {
                            __Style.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ListBoxItem));
                        }
                        var @__Style_Setters = __Style.Setters;
                        {
                            {
                                // "2 1" is two values, horizontal then vertical: left and right
                                // padding become 2, top and bottom become 1.
                                global::Avalonia.Styling.SetterBase __item3 = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty, Value = global::Avalonia.Thickness.Parse("2 1")};
                                @__Style_Setters.Add(__item3);
                            }
                            {
                                var __newSetter = new global::Avalonia.Styling.Setter();
                                {
                                    sp.PushParent(__newSetter);
                                    var __Setter = __newSetter;
                                    {
                                        __Setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
                                    }
                                    {
                                        // The template is on the parent stack only while its
                                        // deferred content is created, so the captured context
                                        // sees it as the enclosing object. It is popped before it
                                        // becomes the setter value.
                                        var __template = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
                                        sp.PushParent(__template);
                                        // Wraps ListBoxItemContentBuilder.Build together with the
                                        // context. The builder runs later, when the template is
                                        // applied to an item, not here.
                                        __template.Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(ListBoxItemContentBuilder.Build, sp);
                                        sp.PopParent();
                                        __Setter.Value = __template;
                                    }
                                    sp.PopParent();
                                }
                                global::Avalonia.Styling.SetterBase __item4 = __newSetter;
                                @__Style_Setters.Add(__item4);
                            }
                        }
                        // The style is added to the collection only after all its setters are in
                        // place.
                        @__parentStyles_Item0.Add(__new);
                        sp.PopParent();
                    }
                }
                {
                    // The second style has the same ListBoxItem selector. It sets only background,
                    // border brush and border thickness, none of which the first style sets, so
                    // the two never compete for a property.
                    var __new = new global::Avalonia.Styling.Style();
                    {
                        sp.PushParent(__new);
                        var __Style = __new;
                        {
                            __Style.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ListBoxItem));
                        }
                        var @__Style_Setters = __Style.Setters;
                        {
                            {
                                var __newSetter = new global::Avalonia.Styling.Setter();
                                {
                                    sp.PushParent(__newSetter);
                                    var __Setter = __newSetter;
                                    {
                                        __Setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                                    }
                                    {
                                        // BrushConverter turns the named color "Transparent" into
                                        // a brush. Using the invariant culture keeps the result
                                        // independent of the machine's locale.
                                        __Setter.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(sp, global::System.Globalization.CultureInfo.InvariantCulture, "Transparent");
                                    }
                                    sp.PopParent();
                                }
                                global::Avalonia.Styling.SetterBase __item7 = __newSetter;
                                @__Style_Setters.Add(__item7);
                            }
                            {
                                var __newSetter = new global::Avalonia.Styling.Setter();
                                {
                                    sp.PushParent(__newSetter);
                                    var __Setter = __newSetter;
                                    {
                                        __Setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty;
                                    }
                                    {
                                        __Setter.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(sp, global::System.Globalization.CultureInfo.InvariantCulture, "Transparent");
                                    }
                                    sp.PopParent();
                                }
                                global::Avalonia.Styling.SetterBase __item8 = __newSetter;
                                @__Style_Setters.Add(__item8);
                            }
                            {
                                // "0" is a single value, so all four sides get a thickness of 0.
                                global::Avalonia.Styling.SetterBase __item9 = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty, Value = global::Avalonia.Thickness.Parse("0")};
                                @__Style_Setters.Add(__item9);
                            }
                        }
                        @__parentStyles_Item0.Add(__new);
                        sp.PopParent();
                    }
                }
                sp.PopParent();
            }
            ;
            // The context's name scope is attached only when the root is a StyledElement. For any
            // other root this block is skipped.
            if ((global::System.Object)rootInstance is global::Avalonia.StyledElement __rootElement)
                            {
                                NameScope.SetNameScope(__rootElement, sp.AvaloniaNameScope);
                            }
            // Complete runs in both cases, closing the scope once every style has been built.
            sp.AvaloniaNameScope.Complete();
        }
        /// <summary>
        /// Creates a new empty Styles, fills it and returns it. Callers who want to add into an
        /// existing collection call Populate directly.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateListBoxItemStyles(global::System.IServiceProvider serviceProvider) {
            var obj = new global::Avalonia.Styling.Styles();
            PopulateListBoxItemStyles(serviceProvider, obj);
            return obj;
        }
        /// <summary>
        /// Builds a single Menu style into the given Style. Unlike the other three methods it
        /// pushes no parents and touches no name scope, but the template's deferred factory still
        /// captures the context. A repeat call on the same Style resets the selector and appends a
        /// second template setter.
        /// </summary>
        public static void PopulateMenuStyle(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Style rootInstance) {
            var sp = new XamlIlContext.Context<global::Avalonia.Styling.Style>(serviceProvider, new object[]{
                global::XamlIlXmlNamespaceInfoProvider.Singleton
            }
            , @"avares://MaterialXamlToolKit.Avalonia/Menu.xaml");
            sp.RootObject = rootInstance;
            sp.IntermediateRoot = rootInstance;
            var __that = (global::Avalonia.Styling.Style)(rootInstance);
            // Menu.xaml
            {
                __that.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Menu));
            }
            var @__that_Setters = __that.Setters;
            {
                // The template setter is built in one expression. The deferred factory around
                // MenuContentBuilder.Build is created while only the root is known to the context
                // and nothing is on its parent stack.
                global::Avalonia.Styling.SetterBase __item3 = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate() {Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(MenuContentBuilder.Build, sp)}};
                @__that_Setters.Add(__item3);
            }
            ;
        }
        /// <summary>
        /// Creates a fresh Style, fills it and returns it.
        /// </summary>
        public static global::Avalonia.Styling.Style CreateMenuStyle(global::System.IServiceProvider serviceProvider) {
            var obj = new global::Avalonia.Styling.Style();
            PopulateMenuStyle(serviceProvider, obj);
            return obj;
        }
        /// <summary>
        /// Fills rootInstance with four MenuItem styles, in this order: the base look, the
        /// separator template, the template for top-level items, and hiding the arrow on empty
        /// items.
        /// </summary>
        public static void PopulateMenuItemStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles rootInstance) {
            var sp = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(serviceProvider, new object[]{
                global::XamlIlXmlNamespaceInfoProvider.Singleton
            }
            , @"avares://MaterialXamlToolKit.Avalonia/MenuItem.xaml");
            sp.RootObject = rootInstance;
            sp.IntermediateRoot = rootInstance;
            var __that = (global::Avalonia.Styling.Styles)(rootInstance);
            // MenuItem.xaml
            {
                sp.PushParent(__that);
                var __parentStyles = __that;
                var @__parentStyles_Item0 = __parentStyles;
                {
                    var __new = new global::Avalonia.Styling.Style();
                    {
                        sp.PushParent(__new);
                        var __Style = __new;
                        {
                            __Style.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem));
                        }
                        var @__Style_Setters = __Style.Setters;
                        {
                            {
                                // "1" gives a uniform border of 1 on all sides. The "6 0" padding
                                // below gives 6 left and right and 0 top and bottom.
                                global::Avalonia.Styling.SetterBase __item3 = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty, Value = global::Avalonia.Thickness.Parse("1")};
                                @__Style_Setters.Add(__item3);
                            }
                            {
                                global::Avalonia.Styling.SetterBase __item4 = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty, Value = global::Avalonia.Thickness.Parse("6 0")};
                                @__Style_Setters.Add(__item4);
                            }
                            {
                                var __newSetter = new global::Avalonia.Styling.Setter();
                                {
                                    sp.PushParent(__newSetter);
                                    var __Setter = __newSetter;
                                    {
                                        __Setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
                                    }
                                    {
                                        var __template = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
                                        sp.PushParent(__template);
                                        __template.Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(MenuItemContentBuilder.Build, sp);
                                        sp.PopParent();
                                        __Setter.Value = __template;
                                    }
                                    sp.PopParent();
                                }
                                global::Avalonia.Styling.SetterBase __item5 = __newSetter;
                                @__Style_Setters.Add(__item5);
                            }
                        }
                        @__parentStyles_Item0.Add(__new);
                        sp.PopParent();
                    }
                }
                {
                    var __new = new global::Avalonia.Styling.Style();
                    {
                        sp.PushParent(__new);
                        var __Style = __new;
                        {
                            // Class with a leading colon matches the separator pseudo-class. Only
                            // MenuItems in that state get the separator template, in place of the
                            // general one set by the first style.
                            __Style.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem)), ":separator");
                        }
                        var @__Style_Setters = __Style.Setters;
                        {
                            var __newSetter = new global::Avalonia.Styling.Setter();
                            {
                                sp.PushParent(__newSetter);
                                var __Setter = __newSetter;
                                {
                                    __Setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
                                }
                                {
                                    var __template = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
                                    sp.PushParent(__template);
                                    __template.Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(MenuItemSeparatorBuilder.Build, sp);
                                    sp.PopParent();
                                    __Setter.Value = __template;
                                }
                                sp.PopParent();
                            }
                            global::Avalonia.Styling.SetterBase __item8 = __newSetter;
                            @__Style_Setters.Add(__item8);
                        }
                        @__parentStyles_Item0.Add(__new);
                        sp.PopParent();
                    }
                }
                {
                    var __new = new global::Avalonia.Styling.Style();
                    {
                        sp.PushParent(__new);
                        var __Style = __new;
                        {
                            // Read the selector from the inside out: OfType Menu, then Child, then
                            // OfType MenuItem. It matches only MenuItems that are direct children
                            // of a Menu. Nested submenu items do not match and keep the first
                            // style's template. Top-level items also get 6 0 padding and the
                            // MenuItemSubmenuBuilder template.
                            __Style.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Menu))), typeof(global::Avalonia.Controls.MenuItem));
                        }
                        var @__Style_Setters = __Style.Setters;
                        {
                            {
                                global::Avalonia.Styling.SetterBase __item11 = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty, Value = global::Avalonia.Thickness.Parse("6 0")};
                                @__Style_Setters.Add(__item11);
                            }
                            {
                                var __newSetter = new global::Avalonia.Styling.Setter();
                                {
                                    sp.PushParent(__newSetter);
                                    var __Setter = __newSetter;
                                    {
                                        __Setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
                                    }
                                    {
                                        var __template = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
                                        sp.PushParent(__template);
                                        __template.Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(MenuItemSubmenuBuilder.Build, sp);
                                        sp.PopParent();
                                        __Setter.Value = __template;
                                    }
                                    sp.PopParent();
                                }
                                global::Avalonia.Styling.SetterBase __item12 = __newSetter;
                                @__Style_Setters.Add(__item12);
                            }
                        }
                        @__parentStyles_Item0.Add(__new);
                        sp.PopParent();
                    }
                }
                {
                    // The selector chain is: a MenuItem with the :empty pseudo-class, then into
                    // its template, then a Path named rightArrow. This style sets no template, so
                    // it is built in one expression without pushing a parent.
                    var __new = new global::Avalonia.Styling.Style() {Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.MenuItem)), ":empty")), typeof(global::Avalonia.Controls.Shapes.Path)), "rightArrow")};
                    {
                        var @__Style_Setters = __new.Setters;
                        {
                            // The boxed false hides the arrow path only while its MenuItem is in
                            // the :empty state.
                            global::Avalonia.Styling.SetterBase __item15 = new global::Avalonia.Styling.Setter() {Property = global::Avalonia.Visual.IsVisibleProperty, Value = false};
                            @__Style_Setters.Add(__item15);
                        }
                    }
                    @__parentStyles_Item0.Add(__new);
                }
                // Matches the push of the root Styles, leaving the parent stack as it was before
                // these four styles were built.
                sp.PopParent();
            }
            ;
            if ((global::System.Object)rootInstance is global::Avalonia.StyledElement __rootElement)
                            {
                                NameScope.SetNameScope(__rootElement, sp.AvaloniaNameScope);
                            }
            sp.AvaloniaNameScope.Complete();
        }
        /// <summary>
        /// Creates a fresh Styles, runs the four-style fill on it and returns it.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateMenuItemStyles(global::System.IServiceProvider serviceProvider) {
            var obj = new global::Avalonia.Styling.Styles();
            PopulateMenuItemStyles(serviceProvider, obj);
            return obj;
        }
        /// <summary>
        /// Builds one NativeMenuBar style into the given Style: a selector, a converter resource
        /// and a deferred template. Like the Menu method, it never attaches or completes a name
        /// scope.
        /// </summary>
        public static void PopulateNativeMenuBarStyle(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Style rootInstance) {
            var sp = new XamlIlContext.Context<global::Avalonia.Styling.Style>(serviceProvider, new object[]{
                global::XamlIlXmlNamespaceInfoProvider.Singleton
            }
            , @"avares://MaterialXamlToolKit.Avalonia/NativeMenuBar.xaml");
            sp.RootObject = rootInstance;
            sp.IntermediateRoot = rootInstance;
            var __that = (global::Avalonia.Styling.Style)(rootInstance);
            // NativeMenuBar.xaml
            {
                sp.PushParent(__that);
                var __thatStyle = __that;
                {
                    __thatStyle.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.NativeMenuBar));
                }
                {
                    (__that.Resources as global::Avalonia.Controls.IResourceDictionary)?.Add("AvaloniaThemesDefaultNativeMenuBarInverseBooleanValueConverter", global::Avalonia.Data.Converters.BoolConverters.Not);
                }
                // Just before this, BoolConverters.Not was added to the style's resources under a
                // fixed key. The conditional cast and null-conditional call skip that step without
                // error when Resources is not an IResourceDictionary.
                var @__thatStyle_Setters = __thatStyle.Setters;
                {
                    var __new = new global::Avalonia.Styling.Setter();
                    {
                        sp.PushParent(__new);
                        var __Setter = __new;
                        {
                            __Setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
                        }
                        {
                            var __template = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
                            sp.PushParent(__template);
                            // The deferred wrapper around NativeMenuBarContentBuilder.Build
                            // captures the context at a point where both the Style and the
                            // template are on its parent stack.
                            __template.Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(NativeMenuBarContentBuilder.Build, sp);
                            sp.PopParent();
                            __Setter.Value = __template;
                        }
                        sp.PopParent();
                    }
                    global::Avalonia.Styling.SetterBase __item2 = __new;
                    @__thatStyle_Setters.Add(__item2);
                }
                // Matches the push of the root Style, returning the parent stack to its starting
                // depth.
                sp.PopParent();
            }
            ;
        }
        /// <summary>
        /// Creates a fresh Style, fills it with the NativeMenuBar selector, resource and template,
        /// and returns it.
        /// </summary>
        public static global::Avalonia.Styling.Style CreateNativeMenuBarStyle(global::System.IServiceProvider serviceProvider) {
            var obj = new global::Avalonia.Styling.Style();
            PopulateNativeMenuBarStyle(serviceProvider, obj);
            return obj;
        }
    }
}
