/*
 * Builds Avalonia style collections in code for TabStripItem, TextBox, ToggleButton and ToolTip.
 * Each Populate method creates a XAML service context rooted at the target object, adds Style
 * objects with setters, and pushes and pops parents so the context's parent stack mirrors the
 * object nesting while markup extensions run. Each Create method wraps its Populate method around
 * a fresh Styles or Style. Setters for dynamic resources and bindings go through
 * CreateProvidedSetter, and control templates go through CreateTemplateSetter, whose content is
 * built later rather than here.
 */
using System;
using System.Globalization;
using Avalonia;
using Avalonia.Animation;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    internal partial class ThemeStyles
    {
        public static void PopulateTabStripItemStyles(IServiceProvider serviceProvider, Styles styles)
        {
            // The context acts as the IServiceProvider that markup extensions receive, and the
            // last argument is the document URI used as its base URI. Every PushParent below has a
            // matching PopParent, so the stack ends back at the root.
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia/TabStripItem.xaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            context.PushParent(styles);

            // Base style for every TabStripItem: transparent background, resource-driven font size
            // and foreground, and the tab item template.
            var itemStyle = new Style { Selector = Selectors.OfType(null, typeof(TabStripItem)) };
            context.PushParent(itemStyle);
            itemStyle.Setters.Add(new Setter(TemplatedControl.BackgroundProperty, Brush.Parse("Transparent")));
            itemStyle.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.FontSizeProperty, "FontSizeLarge"));
            itemStyle.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.ForegroundProperty, "ThemeForegroundLowBrush"));
            itemStyle.Setters.Add(CreateTemplateSetter(context, TabStripItemTemplateBuilder.Build));
            context.PopParent();
            styles.Add(itemStyle);

            // Matches only selected tab items and overrides just the foreground, so the other base
            // setters still apply.
            var selectedStyle = new Style { Selector = Selectors.Class(Selectors.OfType(null, typeof(TabStripItem)), ":selected") };
            context.PushParent(selectedStyle);
            selectedStyle.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.ForegroundProperty, "ThemeForegroundBrush"));
            context.PopParent();
            styles.Add(selectedStyle);

            context.PopParent();
            // Called only after the root has been popped, once all objects for this document have
            // been created.
            context.AvaloniaNameScope.Complete();
        }

        public static Styles CreateTabStripItemStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateTabStripItemStyles(serviceProvider, styles);
            return styles;
        }

        /// <summary>
        /// Same context pattern as the tab strip: a base TextBox style, a focus animation on a
        /// template part, and a cursor style.
        /// </summary>
        public static void PopulateTextBoxStyles(IServiceProvider serviceProvider, Styles styles)
        {
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia/TextBox.xaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            context.PushParent(styles);

            var textBoxStyle = new Style { Selector = Selectors.OfType(null, typeof(TextBox)) };
            context.PushParent(textBoxStyle);
            textBoxStyle.Setters.Add(new Setter(TemplatedControl.BackgroundProperty, Brush.Parse("Transparent")));
            textBoxStyle.Setters.Add(CreateDynamicResourceSetter(context, TextBox.SelectionBrushProperty, "HighlightBrush"));
            textBoxStyle.Setters.Add(CreateDynamicResourceSetter(context, TextBox.SelectionForegroundBrushProperty, "HighlightForegroundBrush"));
            // A single value gives uniform padding of 4 on all four sides.
            textBoxStyle.Setters.Add(new Setter(TemplatedControl.PaddingProperty, Thickness.Parse("4")));
            textBoxStyle.Setters.Add(CreateTemplateSetter(context, TextBoxTemplateBuilder.Build));
            context.PopParent();
            styles.Add(textBoxStyle);

            // Selects the Border named fborder inside the template of a TextBox that has the
            // :focus class.
            var focusStyle = new Style
            {
                Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(TextBox)), ":focus")), typeof(Border)), "fborder")
            };
            context.PushParent(focusStyle);
            // Animations are pushed too, because the binding in the end frame needs the style,
            // animation and key frame on the parent stack.
            var focusAnimation = new Animation { Duration = TimeSpan.Parse("0:0:0.25", CultureInfo.InvariantCulture) };
            context.PushParent(focusAnimation);
            var startFrame = new KeyFrame { Cue = Cue.Parse("0%", CultureInfo.InvariantCulture) };
            // The start frame needs no markup extension, so it is added without pushing it; the
            // animation therefore runs from width 0 to the bound width over 0.25 seconds.
            startFrame.Setters.Add(new Setter(Layoutable.WidthProperty, 0d));
            focusAnimation.Children.Add(startFrame);
            var endFrame = new KeyFrame { Cue = Cue.Parse("100%", CultureInfo.InvariantCulture) };
            context.PushParent(endFrame);
            // The binding path takes the width from the nearest ancestor of type Control, so the
            // border grows to that ancestor's full width.
            endFrame.Setters.Add(CreateBindingSetter(context, Layoutable.WidthProperty, "$parent[Control].Bounds.Width"));
            context.PopParent();
            focusAnimation.Children.Add(endFrame);
            context.PopParent();
            focusStyle.Animations.Add(focusAnimation);
            context.PopParent();
            styles.Add(focusStyle);

            // This style needs no markup extension, so it is never pushed onto the context.
            var cursorStyle = new Style { Selector = Selectors.OfType(null, typeof(TextBox)) };
            cursorStyle.Setters.Add(new Setter(InputElement.CursorProperty, Cursor.Parse("IBeam")));
            styles.Add(cursorStyle);

            context.PopParent();
            context.AvaloniaNameScope.Complete();
        }

        public static Styles CreateTextBoxStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateTextBoxStyles(serviceProvider, styles);
            return styles;
        }

        /// <summary>
        /// Base ToggleButton look, a hover overlay controlled through a named template Border, and
        /// a disabled opacity taken from a resource.
        /// </summary>
        public static void PopulateToggleButtonStyles(IServiceProvider serviceProvider, Styles styles)
        {
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia/ToggleButton.xaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            context.PushParent(styles);

            var toggleButtonStyle = new Style { Selector = Selectors.OfType(null, typeof(ToggleButton)) };
            context.PushParent(toggleButtonStyle);
            toggleButtonStyle.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.BackgroundProperty, "ThemeControlMidBrush"));
            toggleButtonStyle.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.BorderBrushProperty, "ThemeBorderLowBrush"));
            toggleButtonStyle.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.BorderThicknessProperty, "ThemeBorderThickness"));
            toggleButtonStyle.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.ForegroundProperty, "ThemeForegroundBrush"));
            // Centred content on both axes, with uniform padding of 4.
            toggleButtonStyle.Setters.Add(new Setter(TemplatedControl.PaddingProperty, Thickness.Parse("4")));
            toggleButtonStyle.Setters.Add(new Setter(ContentControl.HorizontalContentAlignmentProperty, HorizontalAlignment.Center));
            toggleButtonStyle.Setters.Add(new Setter(ContentControl.VerticalContentAlignmentProperty, VerticalAlignment.Center));
            toggleButtonStyle.Setters.Add(CreateTemplateSetter(context, ToggleButtonTemplateBuilder.Build));
            context.PopParent();
            styles.Add(toggleButtonStyle);

            // Hides the template Border named pointerover by default, with opacity 0.
            var hoverOverlayStyle = new Style
            {
                Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType(null, typeof(ToggleButton))), typeof(Border)), "pointerover")
            };
            hoverOverlayStyle.Setters.Add(new Setter(Visual.OpacityProperty, 0d));
            styles.Add(hoverOverlayStyle);

            // Added after the zero-opacity style with a narrower selector, so while the button has
            // :pointerover its overlay shows at opacity 0.2.
            var hoveredOverlayStyle = new Style
            {
                Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(ToggleButton)), ":pointerover")), typeof(Border)), "pointerover")
            };
            hoveredOverlayStyle.Setters.Add(new Setter(Visual.OpacityProperty, 0.2d));
            styles.Add(hoveredOverlayStyle);

            var disabledStyle = new Style { Selector = Selectors.Class(Selectors.OfType(null, typeof(ToggleButton)), ":disabled") };
            context.PushParent(disabledStyle);
            disabledStyle.Setters.Add(CreateDynamicResourceSetter(context, Visual.OpacityProperty, "ThemeDisabledOpacity"));
            context.PopParent();
            styles.Add(disabledStyle);

            context.PopParent();
            context.AvaloniaNameScope.Complete();
        }

        public static Styles CreateToggleButtonStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateToggleButtonStyles(serviceProvider, styles);
            return styles;
        }

        /// <summary>
        /// Fills one Style rather than a Styles collection, so the context is rooted at that Style.
        /// The selector is assigned here and overwrites any selector the caller set.
        /// </summary>
        public static void PopulateToolTipStyle(IServiceProvider serviceProvider, Style style)
        {
            var context = new XamlIlContext.Context<Style>(serviceProvider, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia/ToolTip.xaml");
            context.RootObject = style;
            context.IntermediateRoot = style;
            context.PushParent(style);

            style.Selector = Selectors.OfType(null, typeof(ToolTip));
            style.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.BackgroundProperty, "ThemeBackgroundBrush"));
            style.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.BorderBrushProperty, "ThemeBorderMidBrush"));
            style.Setters.Add(CreateDynamicResourceSetter(context, TemplatedControl.BorderThicknessProperty, "ThemeBorderThickness"));
            // Two values mean horizontal padding of 4 and vertical padding of 2.
            style.Setters.Add(new Setter(TemplatedControl.PaddingProperty, Thickness.Parse("4,2")));
            style.Setters.Add(CreateTemplateSetter(context, ToolTipTemplateBuilder.Build));

            // Pops the style that was pushed as the root, leaving the parent stack empty.
            context.PopParent();
        }

        /// <summary>
        /// Returns a single ToolTip style and not a collection, unlike the other Create methods.
        /// </summary>
        public static Style CreateToolTipStyle(IServiceProvider serviceProvider)
        {
            var style = new Style();
            PopulateToolTipStyle(serviceProvider, style);
            return style;
        }

        /// <summary>
        /// Resolves resourceKey through DynamicResourceExtension, so the setter follows later
        /// changes to that resource instead of holding a fixed value.
        /// </summary>
        private static Setter CreateDynamicResourceSetter<TRoot>(XamlIlContext.Context<TRoot> context, AvaloniaProperty property, string resourceKey)
            where TRoot : class
        {
            return CreateProvidedSetter(context, property, provider => new DynamicResourceExtension(resourceKey).ProvideValue(provider));
        }

        /// <summary>
        /// The path is resolved by a reflection binding when the setter is applied, not when it is
        /// built here.
        /// </summary>
        private static Setter CreateBindingSetter<TRoot>(XamlIlContext.Context<TRoot> context, AvaloniaProperty property, string path)
            where TRoot : class
        {
            return CreateProvidedSetter(context, property, provider => new ReflectionBindingExtension(path).ProvideValue(provider));
        }

        /// <summary>
        /// Shared path for setters whose value comes from a markup extension. The setter is pushed
        /// so it is the extension's immediate parent, and ProvideTargetProperty is set to "Value"
        /// so the extension knows it is supplying Setter.Value. Both are undone right after, so the
        /// next extension does not see a stale target.
        /// </summary>
        private static Setter CreateProvidedSetter<TRoot>(XamlIlContext.Context<TRoot> context, AvaloniaProperty property, Func<IServiceProvider, object> provideValue)
            where TRoot : class
        {
            var setter = new Setter { Property = property };
            context.PushParent(setter);
            context.ProvideTargetProperty = "Value";
            setter.Value = provideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            return setter;
        }

        /// <summary>
        /// The template content is wrapped in a deferred factory that captures the context, so
        /// build runs later, when the template is instantiated, rather than when the style is
        /// created.
        /// </summary>
        private static Setter CreateTemplateSetter(IServiceProvider context, Func<IServiceProvider, object> build)
        {
            return new Setter(TemplatedControl.TemplateProperty, new ControlTemplate
            {
                Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(build, context)
            });
        }
    }
}
