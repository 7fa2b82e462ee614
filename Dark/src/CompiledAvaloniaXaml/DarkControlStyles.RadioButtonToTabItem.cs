/*
 * Builds Avalonia style collections for four controls (radio button, slider, tab control and tab
 * item), each pair of methods following one pattern. A Populate method fills a caller-supplied
 * Styles collection, and the matching Create method wraps it around a fresh collection. Each
 * Populate call makes its own XamlIl context, pushes the root onto that context's parent stack,
 * and pushes and pops every style and setter around its construction. Most setter values come from
 * dynamic resource lookups by key, with a few fixed literals. Each method ends by popping the root
 * and completing the context's name scope.
 */
using System;
using System.ComponentModel;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    internal partial class DarkControlStyles
    {
        /// <summary>
        /// Adds seven styles in a fixed order to the given collection. Later styles can override
        /// earlier ones, so the order of the Add calls matters.
        /// </summary>
        public static void PopulateRadioButtonStyles(IServiceProvider serviceProvider, Styles styles)
        {
            // The context bundles the service provider, the namespace info provider and a base
            // URI; the markup extensions below read their surroundings from it when ProvideValue
            // runs.
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia.Dark/RadioButton.xaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            // The root stays on the parent stack for the whole method and is popped only after the
            // last style is added, so every push below is paired with its own pop.
            context.PushParent(styles);

            // Builds one setter whose value is a dynamic resource reference. It pushes the setter
            // as the current parent and names "Value" as the target property while ProvideValue
            // runs, then clears the target and pops so the next call starts from the enclosing
            // style. Because the reference is dynamic, the brush is looked up by key from
            // resources visible to the styled control, and it follows later changes to that
            // resource.
            Setter ResourceSetter(AvaloniaProperty property, string resourceKey)
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = property;
                context.ProvideTargetProperty = "Value";
                setter.Value = new DynamicResourceExtension(resourceKey).ProvideValue(context);
                context.ProvideTargetProperty = null;
                context.PopParent();
                return setter;
            }

            var radioButton = new Style();
            context.PushParent(radioButton);
            // A null previous selector means the chain starts here. OfType matches RadioButton by
            // exact type, not subclasses.
            radioButton.Selector = Selectors.OfType(null, typeof(RadioButton));
            radioButton.Setters.Add(ResourceSetter(TemplatedControl.BorderBrushProperty, "GreyDarken2Brush"));
            radioButton.Setters.Add(ResourceSetter(TemplatedControl.ForegroundProperty, "BrownLighten4Brush"));
            context.PopParent();
            styles.Add(radioButton);

            var pointerOver = new Style();
            context.PushParent(pointerOver);
            // Narrows the plain RadioButton selector to the :pointerover pseudo-class, so only the
            // border brush changes while hovering.
            pointerOver.Selector = Selectors.Class(Selectors.OfType(null, typeof(RadioButton)), ":pointerover");
            pointerOver.Setters.Add(ResourceSetter(TemplatedControl.BorderBrushProperty, "GreyDarken1Brush"));
            context.PopParent();
            styles.Add(pointerOver);

            var pointerOverBorder = new Style();
            context.PushParent(pointerOverBorder);
            // Reads from the inside out: a RadioButton in :pointerover, then Template steps into
            // its control template, then an Ellipse named "border". It corresponds to
            // RadioButton:pointerover /template/ Ellipse#border.
            pointerOverBorder.Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(RadioButton)), ":pointerover")), typeof(Ellipse)), "border");
            pointerOverBorder.Setters.Add(ResourceSetter(Shape.StrokeProperty, "GreyDarken1Brush"));
            context.PopParent();
            styles.Add(pointerOverBorder);

            var checkedBorder = new Style();
            context.PushParent(checkedBorder);
            // Same template path as the hover border but keyed on :checked. A checked, hovered
            // button matches both styles, and this one wins for Stroke because it is added later.
            checkedBorder.Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(RadioButton)), ":checked")), typeof(Ellipse)), "border");
            checkedBorder.Setters.Add(ResourceSetter(Shape.StrokeProperty, "GreyDarken2Brush"));
            context.PopParent();
            styles.Add(checkedBorder);

            var checkedCheckMark = new Style();
            context.PushParent(checkedCheckMark);
            // Targets the inner Ellipse named "checkMark" instead of "border", filling it only
            // while the button is checked.
            checkedCheckMark.Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(RadioButton)), ":checked")), typeof(Ellipse)), "checkMark");
            checkedCheckMark.Setters.Add(ResourceSetter(Shape.FillProperty, "LightGreenDarken3Brush"));
            context.PopParent();
            styles.Add(checkedCheckMark);

            var checkedPointerOverCheckMark = new Style();
            context.PushParent(checkedPointerOverCheckMark);
            // Two chained Class calls require both :checked and :pointerover at once. Being added
            // after the checked-only check mark style lets its Fill take over while both match.
            checkedPointerOverCheckMark.Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.Class(Selectors.OfType(null, typeof(RadioButton)), ":checked"), ":pointerover")), typeof(Ellipse)), "checkMark");
            checkedPointerOverCheckMark.Setters.Add(ResourceSetter(Shape.FillProperty, "LightGreenDarken2Brush"));
            context.PopParent();
            styles.Add(checkedPointerOverCheckMark);

            var ripple = new Style();
            context.PushParent(ripple);
            // No pseudo-class appears in this chain, so the ripple Ellipse gets this fill in every
            // state.
            ripple.Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType(null, typeof(RadioButton))), typeof(Ellipse)), "ripple");
            ripple.Setters.Add(ResourceSetter(Shape.FillProperty, "LightGreenDarken3Brush"));
            context.PopParent();
            styles.Add(ripple);

            context.PopParent();
            // The name scope is attached only when the root object turns out to be a StyledElement
            // at run time; otherwise the scope is just completed.
            if ((object)styles is StyledElement styledElement)
            {
                NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            // Completing the scope after all styles exist marks the end of name registration for
            // this collection.
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Convenience entry point that returns a new collection holding the radio button styles.
        /// </summary>
        public static Styles CreateRadioButtonStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateRadioButtonStyles(serviceProvider, styles);
            return styles;
        }

        /// <summary>
        /// Adds three styles for the slider's thumb, track background and decrease button, using
        /// the same context and setter pattern as the radio button method.
        /// </summary>
        public static void PopulateSliderStyles(IServiceProvider serviceProvider, Styles styles)
        {
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia.Dark/Slider.xaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            context.PushParent(styles);

            Setter ResourceSetter(AvaloniaProperty property, string resourceKey)
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = property;
                context.ProvideTargetProperty = "Value";
                setter.Value = new DynamicResourceExtension(resourceKey).ProvideValue(context);
                context.ProvideTargetProperty = null;
                context.PopParent();
                return setter;
            }

            var thumbEllipse = new Style();
            context.PushParent(thumbEllipse);
            // Two Template hops: from Slider into its template to reach a Thumb, then into the
            // Thumb's template to reach an Ellipse, giving Slider /template/ Thumb /template/
            // Ellipse.
            thumbEllipse.Selector = Selectors.OfType(Selectors.Template(Selectors.OfType(Selectors.Template(Selectors.OfType(null, typeof(Slider))), typeof(Thumb))), typeof(Ellipse));
            thumbEllipse.Setters.Add(ResourceSetter(Shape.FillProperty, "LightGreenDarken3Brush"));
            thumbEllipse.Setters.Add(ResourceSetter(Shape.StrokeProperty, "LightGreenDarken2Brush"));
            // A literal double rather than a resource, so the stroke thickness stays 1 no matter
            // which resources are loaded.
            thumbEllipse.Setters.Add(new Setter { Property = Shape.StrokeThicknessProperty, Value = 1d });
            context.PopParent();
            styles.Add(thumbEllipse);

            var trackBackground = new Style();
            context.PushParent(trackBackground);
            trackBackground.Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType(null, typeof(Slider))), typeof(Border)), "TrackBackground");
            // A single value "2" parses to a uniform Thickness of 2 on every side.
            trackBackground.Setters.Add(new Setter { Property = Border.BorderThicknessProperty, Value = Thickness.Parse("2") });
            trackBackground.Setters.Add(ResourceSetter(Border.BorderBrushProperty, "GreyDarken3Brush"));
            context.PopParent();
            styles.Add(trackBackground);

            var decreaseButton = new Style();
            context.PushParent(decreaseButton);
            // Matches the RepeatButton named PART_DecreaseButton in the slider template only when
            // it also carries the style class "repeattrack". This is a plain class without a
            // colon, not a pseudo-class.
            decreaseButton.Selector = Selectors.Class(Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType(null, typeof(Slider))), typeof(RepeatButton)), "PART_DecreaseButton"), "repeattrack");
            decreaseButton.Setters.Add(ResourceSetter(TemplatedControl.BackgroundProperty, "BrownDarken1Brush"));
            context.PopParent();
            styles.Add(decreaseButton);

            context.PopParent();
            if ((object)styles is StyledElement styledElement)
            {
                NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Returns a new collection holding the slider styles.
        /// </summary>
        public static Styles CreateSliderStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateSliderStyles(serviceProvider, styles);
            return styles;
        }

        /// <summary>
        /// Adds one style that gives every TabControl a resource-based border brush and a fixed
        /// border thickness.
        /// </summary>
        public static void PopulateTabControlStyles(IServiceProvider serviceProvider, Styles styles)
        {
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia.Dark/TabControl.xaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            context.PushParent(styles);

            Setter ResourceSetter(AvaloniaProperty property, string resourceKey)
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = property;
                context.ProvideTargetProperty = "Value";
                setter.Value = new DynamicResourceExtension(resourceKey).ProvideValue(context);
                context.ProvideTargetProperty = null;
                context.PopParent();
                return setter;
            }

            var tabControl = new Style();
            context.PushParent(tabControl);
            tabControl.Selector = Selectors.OfType(null, typeof(TabControl));
            tabControl.Setters.Add(ResourceSetter(TemplatedControl.BorderBrushProperty, "GreyDarken2Brush"));
            // "1 1 1 1" is left, top, right, bottom, each set to 1, which is the same as a uniform
            // thickness of 1.
            tabControl.Setters.Add(new Setter { Property = TemplatedControl.BorderThicknessProperty, Value = Thickness.Parse("1 1 1 1") });
            context.PopParent();
            styles.Add(tabControl);

            context.PopParent();
            if ((object)styles is StyledElement styledElement)
            {
                NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Returns a new collection holding the tab control style.
        /// </summary>
        public static Styles CreateTabControlStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateTabControlStyles(serviceProvider, styles);
            return styles;
        }

        /// <summary>
        /// Adds three Background styles for TabItem: base, :pointerover and :selected. All three
        /// set the same property, so their order decides which one shows when several match.
        /// </summary>
        public static void PopulateTabItemStyles(IServiceProvider serviceProvider, Styles styles)
        {
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia.Dark/TabItem.xaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            context.PushParent(styles);

            Setter ResourceSetter(AvaloniaProperty property, string resourceKey)
            {
                var setter = new Setter();
                context.PushParent(setter);
                setter.Property = property;
                context.ProvideTargetProperty = "Value";
                setter.Value = new DynamicResourceExtension(resourceKey).ProvideValue(context);
                context.ProvideTargetProperty = null;
                context.PopParent();
                return setter;
            }

            var tabItem = new Style();
            context.PushParent(tabItem);
            tabItem.Selector = Selectors.OfType(null, typeof(TabItem));
            tabItem.Setters.Add(ResourceSetter(TemplatedControl.BackgroundProperty, "GreyDarken5Brush"));
            context.PopParent();
            styles.Add(tabItem);

            var pointerOver = new Style();
            context.PushParent(pointerOver);
            pointerOver.Selector = Selectors.Class(Selectors.OfType(null, typeof(TabItem)), ":pointerover");
            // Overrides the base background while the pointer is over the tab, because it is added
            // after the plain TabItem style.
            pointerOver.Setters.Add(ResourceSetter(TemplatedControl.BackgroundProperty, "BlueGreyDarken4Brush"));
            context.PopParent();
            styles.Add(pointerOver);

            var selected = new Style();
            context.PushParent(selected);
            selected.Selector = Selectors.Class(Selectors.OfType(null, typeof(TabItem)), ":selected");
            // Added last, so a selected tab that is also hovered shows this background rather than
            // the hover one.
            selected.Setters.Add(ResourceSetter(TemplatedControl.BackgroundProperty, "GreyDarken4Brush"));
            context.PopParent();
            styles.Add(selected);

            context.PopParent();
            if ((object)styles is StyledElement styledElement)
            {
                NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Returns a new collection holding the tab item styles.
        /// </summary>
        public static Styles CreateTabItemStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateTabItemStyles(serviceProvider, styles);
            return styles;
        }
    }
}
