/*
 * Builds Avalonia style sets for combo box items, list box items and menus, each as a Styles
 * collection. A caller either gets a new collection from a Create method or has an existing one
 * filled in place by the matching Populate method. Each Populate method opens one context tied to
 * a resource URI and pushes the target collection, then each style and setter, onto that context's
 * parent stack while dynamic-resource markup extensions are evaluated. It pops them in reverse
 * order before adding the finished style. Item styles choose a Background brush for the template's
 * content presenter by selection, focus and hover state, and set a White foreground on selected
 * items; the menu style sets a bottom border, its brush and a foreground. Styles are added in a
 * fixed order, and that order decides which brush wins when an item matches several selectors.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Avalonia;
using Avalonia.Media;
using Avalonia.Media.Imaging;
using Avalonia.Styling;
using Avalonia.Platform;
using System.Runtime.CompilerServices;
using Avalonia.Controls.Templates;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Controls;
using Avalonia.Layout;
using Avalonia.Controls.Primitives;
using Avalonia.Markup.Xaml.Styling;
using Avalonia.Data;
using Avalonia.Markup.Xaml;
namespace CompiledAvaloniaXaml
{
    internal partial class ThemeStyles
    {
        /// <summary>
        /// Returns a new Styles collection filled by PopulateBaseStyles; the same
        /// create-then-populate shape repeats for each style set below, and the caller owns the
        /// returned collection.
        /// </summary>
        public static Styles CreateBaseStyles(IServiceProvider serviceProvider)
        {
            var parent = new Styles();
            PopulateBaseStyles(serviceProvider, parent);
            return parent;
        }
        /// <summary>
        /// Appends five styles to parent without clearing it, so entries already present stay ahead
        /// of them and a second call on the same collection adds all five again.
        /// </summary>
        public static void PopulateComboBoxItemStyles(IServiceProvider serviceProvider, Styles parent)
        {
            // The context bundles the caller's service provider, the XML namespace info provider
            // and the given URI, which serves as its base URI; one context is used for every style
            // and setter built in this method.
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia.LightGreen/ComboBoxItem.xaml");
            // Root and intermediate root both point at parent, so any service that asks the
            // context for the root object sees the collection being filled.
            context.RootObject = parent;
            context.IntermediateRoot = parent;
            // The collection stays at the bottom of the parent stack until all five styles are
            // added, keeping every push matched by a pop.
            context.PushParent(parent);
            { 
                var parent_1 = (global::Avalonia.Styling.Styles)(parent);
                var item_0 = new global::Avalonia.Styling.Style();
                context.PushParent(item_0);
                // Selector reads ComboBoxItem:selected /template/ ContentPresenter: it matches the
                // content presenter inside a selected item's template, not the item itself, so the
                // Background lands on the presenter that draws the item's content.
                item_0.Selector = ((global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ComboBoxItem)), ":selected")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter))));
                {
                    var setter_1 = new global::Avalonia.Styling.Setter();
                    // The setter is pushed so the markup extension below finds it as its nearest
                    // parent while it produces a value.
                    context.PushParent(setter_1);
                    setter_1.Property = (global::Avalonia.AvaloniaProperty)global::Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty;
                    // Tells the extension which property it is filling; it is reset to null right
                    // after, so the name does not carry over to later values.
                    context.ProvideTargetProperty = "Value";
                    // The extension yields a binding that looks the key up in the resource tree at
                    // run time rather than a fixed brush, so the background follows later changes
                    // to the resource under that key.
                    setter_1.Value =  ((global::Avalonia.Data.IBinding)(new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension() { ResourceKey = "LightGreenLighten3Brush", }.ProvideValue(context)));
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                    // The setter joins the style only after it is popped, so the parent stack
                    // again has the style on top.
                    item_0.Setters.Add(setter_1);
                }
                context.PopParent();
                // The style is added to the collection only after its selector and setter are
                // complete; its position among the other styles matters for precedence.
                parent_1.Add(item_0);
                var item_1 = new global::Avalonia.Styling.Style();
                context.PushParent(item_1);
                // Adds :focus to the selected state; later styles in a Styles collection take
                // precedence for the same property, so a selected, focused item takes this brush
                // over the plain selected one.
                item_1.Selector = ((global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ComboBoxItem)), ":selected"), ":focus")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter))));
                {
                    var setter_3 = new global::Avalonia.Styling.Setter();
                    context.PushParent(setter_3);
                    setter_3.Property = (global::Avalonia.AvaloniaProperty)global::Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty;
                    context.ProvideTargetProperty = "Value";
                    setter_3.Value =  ((global::Avalonia.Data.IBinding)(new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension() { ResourceKey = "LightGreenLighten2Brush", }.ProvideValue(context)));
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                    item_1.Setters.Add(setter_3);
                }
                context.PopParent();
                parent_1.Add(item_1);
                var item_2 = new global::Avalonia.Styling.Style();
                context.PushParent(item_2);
                // A selected item under the pointer gets the same key as a selected, focused one.
                item_2.Selector = ((global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ComboBoxItem)), ":selected"), ":pointerover")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter))));
                {
                    var setter_5 = new global::Avalonia.Styling.Setter();
                    context.PushParent(setter_5);
                    setter_5.Property = (global::Avalonia.AvaloniaProperty)global::Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty;
                    context.ProvideTargetProperty = "Value";
                    setter_5.Value =  ((global::Avalonia.Data.IBinding)(new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension() { ResourceKey = "LightGreenLighten2Brush", }.ProvideValue(context)));
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                    item_2.Setters.Add(setter_5);
                }
                context.PopParent();
                parent_1.Add(item_2);
                var item_3 = new global::Avalonia.Styling.Style();
                context.PushParent(item_3);
                // Example: an item that is selected, focused and hovered matches all four
                // background selectors; being added last, this style wins and the presenter gets
                // LightGreenLighten1Brush. Selected and hovered alone yields
                // LightGreenLighten2Brush.
                item_3.Selector = ((global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ComboBoxItem)), ":selected"), ":focus"), ":pointerover")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter))));
                {
                    var setter_7 = new global::Avalonia.Styling.Setter();
                    context.PushParent(setter_7);
                    setter_7.Property = (global::Avalonia.AvaloniaProperty)global::Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty;
                    context.ProvideTargetProperty = "Value";
                    setter_7.Value =  ((global::Avalonia.Data.IBinding)(new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension() { ResourceKey = "LightGreenLighten1Brush", }.ProvideValue(context)));
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                    item_3.Setters.Add(setter_7);
                }
                context.PopParent();
                parent_1.Add(item_3);
                var item_4 = new global::Avalonia.Styling.Style();
                context.PushParent(item_4);
                // No /template/ part here: the foreground is set on the ComboBoxItem itself rather
                // than on its presenter.
                item_4.Selector = ((global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ComboBoxItem)), ":selected")));
                {
                    var setter_9 = new global::Avalonia.Styling.Setter();
                    context.PushParent(setter_9);
                    setter_9.Property = (global::Avalonia.AvaloniaProperty)global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
                    // BrushConverter turns the color name into a fixed brush once, using the
                    // invariant culture; unlike the background setters, this value does not track
                    // resource changes, and no target property is set because no markup extension
                    // is evaluated.
                    setter_9.Value =  ((IBrush)(new global::Avalonia.Media.BrushConverter().ConvertFrom(context, global::System.Globalization.CultureInfo.InvariantCulture, "White")));
                    context.PopParent();
                    item_4.Setters.Add(setter_9);
                }
                context.PopParent();
                parent_1.Add(item_4);
            }
            context.PopParent();
            {
                global::Avalonia.StyledElement styledElement;
                // The name scope is attached only when the root object is a StyledElement;
                // otherwise this step is skipped.
                if((object)(styledElement = ((object)parent as global::Avalonia.StyledElement)) != null)
                {
                    styledElement.SetValue(global::Avalonia.Controls.NameScope.NameScopeProperty, context.AvaloniaNameScope);
                }
                // Complete closes the name scope to further name registrations; it runs whether or
                // not the scope was attached above.
                context.AvaloniaNameScope.Complete();
            }
        }

        /// <summary>
        /// Same shape as CreateBaseStyles, for the combo box item styles.
        /// </summary>
        public static Styles CreateComboBoxItemStyles(IServiceProvider serviceProvider)
        {
            var parent = new Styles();
            PopulateComboBoxItemStyles(serviceProvider, parent);
            return parent;
        }
        /// <summary>
        /// Appends five ListBoxItem styles using the same push, set, pop and add order as the combo
        /// box item method; calling it twice on one collection duplicates them.
        /// </summary>
        public static void PopulateListBoxItemStyles(IServiceProvider serviceProvider, Styles parent)
        {
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia.LightGreen/ListBoxItem.xaml");
            context.RootObject = parent;
            context.IntermediateRoot = parent;
            context.PushParent(parent);
            { 
                var parent_3 = (global::Avalonia.Styling.Styles)(parent);
                var item_5 = new global::Avalonia.Styling.Style();
                context.PushParent(item_5);
                // The hover style comes first: an unselected hovered item gets
                // ThemeControlHighlightMidBrush, while a selected hovered item also matches later
                // styles that override it.
                item_5.Selector = ((global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ListBoxItem)), ":pointerover")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter))));
                {
                    var setter_11 = new global::Avalonia.Styling.Setter();
                    context.PushParent(setter_11);
                    setter_11.Property = (global::Avalonia.AvaloniaProperty)global::Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty;
                    context.ProvideTargetProperty = "Value";
                    setter_11.Value =  ((global::Avalonia.Data.IBinding)(new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension() { ResourceKey = "ThemeControlHighlightMidBrush", }.ProvideValue(context)));
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                    item_5.Setters.Add(setter_11);
                }
                context.PopParent();
                parent_3.Add(item_5);
                var item_6 = new global::Avalonia.Styling.Style();
                context.PushParent(item_6);
                // Plain selected state; the focus and hover variants after it override this brush.
                item_6.Selector = ((global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ListBoxItem)), ":selected")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter))));
                {
                    var setter_13 = new global::Avalonia.Styling.Setter();
                    context.PushParent(setter_13);
                    setter_13.Property = (global::Avalonia.AvaloniaProperty)global::Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty;
                    context.ProvideTargetProperty = "Value";
                    setter_13.Value =  ((global::Avalonia.Data.IBinding)(new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension() { ResourceKey = "LightGreenLighten3Brush", }.ProvideValue(context)));
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                    item_6.Setters.Add(setter_13);
                }
                context.PopParent();
                parent_3.Add(item_6);
                var item_7 = new global::Avalonia.Styling.Style();
                context.PushParent(item_7);
                // Selected and focused takes precedence over plain selected because it is added
                // later.
                item_7.Selector = ((global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ListBoxItem)), ":selected"), ":focus")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter))));
                {
                    var setter_15 = new global::Avalonia.Styling.Setter();
                    context.PushParent(setter_15);
                    setter_15.Property = (global::Avalonia.AvaloniaProperty)global::Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty;
                    context.ProvideTargetProperty = "Value";
                    setter_15.Value =  ((global::Avalonia.Data.IBinding)(new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension() { ResourceKey = "LightGreenLighten2Brush", }.ProvideValue(context)));
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                    item_7.Setters.Add(setter_15);
                }
                context.PopParent();
                parent_3.Add(item_7);
                var item_8 = new global::Avalonia.Styling.Style();
                context.PushParent(item_8);
                // Example: a selected, hovered item matches the hover style, the selected style
                // and this one, and the last wins, giving LightGreenLighten2Brush. With no
                // combined focus-and-hover style, a selected item that is both focused and hovered
                // also ends on LightGreenLighten2Brush from this style.
                item_8.Selector = ((global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ListBoxItem)), ":selected"), ":pointerover")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter))));
                {
                    var setter_17 = new global::Avalonia.Styling.Setter();
                    context.PushParent(setter_17);
                    setter_17.Property = (global::Avalonia.AvaloniaProperty)global::Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty;
                    context.ProvideTargetProperty = "Value";
                    setter_17.Value =  ((global::Avalonia.Data.IBinding)(new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension() { ResourceKey = "LightGreenLighten2Brush", }.ProvideValue(context)));
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                    item_8.Setters.Add(setter_17);
                }
                context.PopParent();
                parent_3.Add(item_8);
                var item_9 = new global::Avalonia.Styling.Style();
                context.PushParent(item_9);
                // As for combo box items, the foreground goes on the ListBoxItem itself, not on
                // its presenter.
                item_9.Selector = ((global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ListBoxItem)), ":selected")));
                {
                    var setter_19 = new global::Avalonia.Styling.Setter();
                    context.PushParent(setter_19);
                    setter_19.Property = (global::Avalonia.AvaloniaProperty)global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
                    // A fixed brush parsed from a color name; it is not tied to any resource key.
                    setter_19.Value =  ((IBrush)(new global::Avalonia.Media.BrushConverter().ConvertFrom(context, global::System.Globalization.CultureInfo.InvariantCulture, "White")));
                    context.PopParent();
                    item_9.Setters.Add(setter_19);
                }
                context.PopParent();
                parent_3.Add(item_9);
            }
            context.PopParent();
            {
                global::Avalonia.StyledElement styledElement;
                // Same conditional attach of the name scope as in the item style methods.
                if((object)(styledElement = ((object)parent as global::Avalonia.StyledElement)) != null)
                {
                    styledElement.SetValue(global::Avalonia.Controls.NameScope.NameScopeProperty, context.AvaloniaNameScope);
                }
                // Closes the name scope after the styles are added.
                context.AvaloniaNameScope.Complete();
            }
        }

        /// <summary>
        /// Returns a new collection holding only the five list box item styles.
        /// </summary>
        public static Styles CreateListBoxItemStyles(IServiceProvider serviceProvider)
        {
            var parent = new Styles();
            PopulateListBoxItemStyles(serviceProvider, parent);
            return parent;
        }
        /// <summary>
        /// Appends one style for Menu that carries three setters.
        /// </summary>
        public static void PopulateMenuStyles(IServiceProvider serviceProvider, Styles parent)
        {
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia.LightGreen/Menu.xaml");
            context.RootObject = parent;
            context.IntermediateRoot = parent;
            context.PushParent(parent);
            { 
                var parent_4 = (global::Avalonia.Styling.Styles)(parent);
                var item_10 = new global::Avalonia.Styling.Style();
                context.PushParent(item_10);
                // Matches every Menu by type alone, with no state class or template part.
                item_10.Selector = ((global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Menu))));
                {
                    // This setter is built directly, without touching the parent stack, because
                    // its value is a literal that needs no context. Thickness.Parse reads four
                    // numbers as left, top, right and bottom, so "0 0 0 1" gives a border one unit
                    // thick on the bottom edge only.
                    var setter_21 = (global::Avalonia.Styling.SetterBase)(new global::Avalonia.Styling.Setter() { Property = (global::Avalonia.AvaloniaProperty)global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty, Value = ((global::Avalonia.Thickness)global::Avalonia.Thickness.Parse("0 0 0 1")) }
                                                                                                      );
                    item_10.Setters.Add(setter_21);
                }
                {
                    var setter_22 = new global::Avalonia.Styling.Setter();
                    context.PushParent(setter_22);
                    setter_22.Property = (global::Avalonia.AvaloniaProperty)global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty;
                    context.ProvideTargetProperty = "Value";
                    // The border brush comes from the resource key GreyDarken2Brush and tracks
                    // changes to it.
                    setter_22.Value =  ((global::Avalonia.Data.IBinding)(new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension() { ResourceKey = "GreyDarken2Brush", }.ProvideValue(context)));
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                    item_10.Setters.Add(setter_22);
                }
                {
                    var setter_23 = new global::Avalonia.Styling.Setter();
                    context.PushParent(setter_23);
                    setter_23.Property = (global::Avalonia.AvaloniaProperty)global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
                    context.ProvideTargetProperty = "Value";
                    // The menu foreground is also a dynamic resource, unlike the fixed White
                    // foreground of selected items.
                    setter_23.Value =  ((global::Avalonia.Data.IBinding)(new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension() { ResourceKey = "BrownLighten4Brush", }.ProvideValue(context)));
                    context.ProvideTargetProperty = null;
                    context.PopParent();
                    item_10.Setters.Add(setter_23);
                }
                context.PopParent();
                // The single menu style is added only after all three setters are in place.
                parent_4.Add(item_10);
            }
            context.PopParent();
            {
                global::Avalonia.StyledElement styledElement;
                // Attaches the name scope only if the root is a StyledElement.
                if((object)(styledElement = ((object)parent as global::Avalonia.StyledElement)) != null)
                {
                    styledElement.SetValue(global::Avalonia.Controls.NameScope.NameScopeProperty, context.AvaloniaNameScope);
                }
                // Closes the name scope for the menu styles.
                context.AvaloniaNameScope.Complete();
            }
        }

        /// <summary>
        /// Returns a new collection holding only the menu style.
        /// </summary>
        public static Styles CreateMenuStyles(IServiceProvider serviceProvider)
        {
            var parent = new Styles();
            PopulateMenuStyles(serviceProvider, parent);
            return parent;
        }
    }
}
