/*
 * Builds three Avalonia style collections, for ScrollBar, Slider and TabControl. Each has a
 * Populate method that fills a given Styles object and a Create method that makes a new one and
 * passes it in. Every Populate method runs the same sequence. It makes a context bound to a
 * resource URI and pushes the root. For each style, it pushes the style and then each setter onto
 * the context's parent stack while they are configured, pops them in reverse order, and adds the
 * style to the root. Most setter values are dynamic resource references to theme brushes, resolved
 * when the styles apply rather than here.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Data;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Styling;

#pragma warning disable 1591

namespace CompiledAvaloniaXaml
{
    internal partial class ThemeStyles
    {
        /* ScrollBar.xaml */

        public static void PopulateScrollBarStyles(IServiceProvider serviceProvider, Styles rootInstance)
        {
            // The context serves as the service provider for markup extensions and converters
            // below, so it must exist before any setter value is produced; its URI identifies the
            // source the resources are resolved relative to.
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia.LightGreen/ScrollBar.xaml");
            context.RootObject = rootInstance;
            context.IntermediateRoot = rootInstance;
            // The root stays at the bottom of the parent stack for the whole method and is popped
            // only after the last style is added.
            context.PushParent(rootInstance);

            // These locals are reused for every style block, so each block overwrites them before
            // use and nothing carries over between blocks.
            Style style;
            Setter setter;
            IBinding binding;

            style = new Style();
            context.PushParent(style);
            // Read inside out: a ScrollBar, then a Thumb in its template, named "thumb", in the
            // pointer-over pseudo-class state. Nothing matches outside a ScrollBar's template.
            style.Selector = Selectors.Class(Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType((Selector)null, typeof(ScrollBar))), typeof(Thumb)), "thumb"), ":pointerover");
            setter = new Setter();
            context.PushParent(setter);
            setter.Property = TemplatedControl.BackgroundProperty;
            // Setting the target property to the setter's Value just before ProvideValue lets the
            // extension see what it is being assigned to. Resetting it to null afterwards keeps
            // later values from being attributed to this property.
            context.ProvideTargetProperty = "Value";
            // Returns a binding, not a brush, so the brush is looked up by key wherever the style
            // applies and follows later changes to that resource.
            binding = new DynamicResourceExtension("LightGreenLighten3Brush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            setter.Value = binding;
            // Pops in reverse order of the pushes, setter before style, so the parent stack
            // mirrors the nesting of the objects at every point.
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            rootInstance.Add(style);

            style = new Style();
            context.PushParent(style);
            // Same Thumb as the previous style but in the pressed state, mapped to a different
            // brush key.
            style.Selector = Selectors.Class(Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType((Selector)null, typeof(ScrollBar))), typeof(Thumb)), "thumb"), ":pressed");
            setter = new Setter();
            context.PushParent(setter);
            setter.Property = TemplatedControl.BackgroundProperty;
            context.ProvideTargetProperty = "Value";
            binding = new DynamicResourceExtension("LightGreenLighten1Brush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            setter.Value = binding;
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            rootInstance.Add(style);

            style = new Style();
            context.PushParent(style);
            // Matches RepeatButtons in a ScrollBar template that carry the class "repeattrack";
            // the setter below replaces their whole template.
            style.Selector = Selectors.Class(Selectors.OfType(Selectors.Template(Selectors.OfType((Selector)null, typeof(ScrollBar))), typeof(RepeatButton)), "repeattrack");
            setter = new Setter();
            context.PushParent(setter);
            setter.Property = TemplatedControl.TemplateProperty;
            // The ControlTemplate is pushed as a parent too, so the deferred content below is
            // created with the template on the stack.
            var template = new ControlTemplate();
            context.PushParent(template);
            // The template content is built by ScrollBarTemplates.Build each time a matching
            // RepeatButton applies the template. Each track button therefore gets its own visual
            // tree, and the captured context supplies resources to every build.
            template.Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(new Func<IServiceProvider, object>(ScrollBarTemplates.Build), context);
            context.PopParent();
            setter.Value = template;
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            rootInstance.Add(style);

            style = new Style();
            context.PushParent(style);
            // Child is a direct-child combinator: only a Path whose immediate parent is a
            // RepeatButton in a ScrollBar template matches, not deeper descendants.
            style.Selector = Selectors.OfType(Selectors.Child(Selectors.OfType(Selectors.Template(Selectors.OfType((Selector)null, typeof(ScrollBar))), typeof(RepeatButton))), typeof(Path));
            setter = new Setter();
            context.PushParent(setter);
            setter.Property = Shape.FillProperty;
            context.ProvideTargetProperty = "Value";
            binding = new DynamicResourceExtension("LightGreenLighten3Brush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            setter.Value = binding;
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            rootInstance.Add(style);

            style = new Style();
            context.PushParent(style);
            // Adds the pointer-over state on the RepeatButton itself, so the arrow Path's fill
            // changes while the pointer is over its parent button.
            style.Selector = Selectors.OfType(Selectors.Child(Selectors.Class(Selectors.OfType(Selectors.Template(Selectors.OfType((Selector)null, typeof(ScrollBar))), typeof(RepeatButton)), ":pointerover")), typeof(Path));
            setter = new Setter();
            context.PushParent(setter);
            setter.Property = Shape.FillProperty;
            context.ProvideTargetProperty = "Value";
            binding = new DynamicResourceExtension("LightGreenLighten1Brush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            setter.Value = binding;
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            rootInstance.Add(style);

            // Pops the root pushed at the start, leaving the parent stack empty.
            context.PopParent();
            StyledElement styledElement;
            // The name scope is attached only when the root is a StyledElement; otherwise this
            // step is skipped.
            if ((styledElement = (object)rootInstance as StyledElement) != null)
            {
                NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            // Completing the name scope closes it to further registrations once every named
            // element in these styles has been created.
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Creates a fresh Styles and fills it; use Populate directly to fill an existing instance.
        /// </summary>
        public static Styles CreateScrollBarStyles(IServiceProvider serviceProvider)
        {
            var rootInstance = new Styles();
            PopulateScrollBarStyles(serviceProvider, rootInstance);
            return rootInstance;
        }

        /* Slider.xaml */

        public static void PopulateSliderStyles(IServiceProvider serviceProvider, Styles rootInstance)
        {
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia.LightGreen/Slider.xaml");
            context.RootObject = rootInstance;
            context.IntermediateRoot = rootInstance;
            context.PushParent(rootInstance);

            Style style;
            Setter setter;
            IBinding binding;

            style = new Style();
            context.PushParent(style);
            // Two Template steps: an Ellipse in the template of a Thumb, which itself is in a
            // Slider's template.
            style.Selector = Selectors.OfType(Selectors.Template(Selectors.OfType(Selectors.Template(Selectors.OfType((Selector)null, typeof(Slider))), typeof(Thumb))), typeof(Ellipse));
            setter = new Setter();
            context.PushParent(setter);
            setter.Property = Shape.FillProperty;
            context.ProvideTargetProperty = "Value";
            binding = new DynamicResourceExtension("LightGreenLighten3Brush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            setter.Value = binding;
            context.PopParent();
            style.Setters.Add(setter);
            // A style can hold several setters; each gets its own push and pop so that the parent
            // stack holds only the current setter.
            setter = new Setter();
            context.PushParent(setter);
            setter.Property = Shape.StrokeProperty;
            context.ProvideTargetProperty = "Value";
            binding = new DynamicResourceExtension("LightGreenLighten2Brush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            setter.Value = binding;
            context.PopParent();
            style.Setters.Add(setter);
            // A plain double needs no service lookup, so it is assigned directly without touching
            // the parent stack.
            style.Setters.Add(new Setter { Property = Shape.StrokeThicknessProperty, Value = 1d });
            context.PopParent();
            rootInstance.Add(style);

            style = new Style();
            context.PushParent(style);
            style.Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType((Selector)null, typeof(Slider))), typeof(Border)), "TrackBackground");
            // One value parses as a uniform thickness: "2" gives 2 on the left, top, right and
            // bottom.
            style.Setters.Add(new Setter { Property = Border.BorderThicknessProperty, Value = Thickness.Parse("2") });
            setter = new Setter();
            context.PushParent(setter);
            setter.Property = Border.BorderBrushProperty;
            context.ProvideTargetProperty = "Value";
            binding = new DynamicResourceExtension("GreyLighten1Brush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            setter.Value = binding;
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            rootInstance.Add(style);

            style = new Style();
            context.PushParent(style);
            // Class and Name must both match: a RepeatButton named "PART_DecreaseButton" that also
            // has the class "repeattrack".
            style.Selector = Selectors.Class(Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType((Selector)null, typeof(Slider))), typeof(RepeatButton)), "PART_DecreaseButton"), "repeattrack");
            setter = new Setter();
            context.PushParent(setter);
            setter.Property = TemplatedControl.BackgroundProperty;
            context.ProvideTargetProperty = "Value";
            binding = new DynamicResourceExtension("LightGreenLighten1Brush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            setter.Value = binding;
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            rootInstance.Add(style);

            style = new Style();
            context.PushParent(style);
            style.Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType((Selector)null, typeof(Slider))), typeof(RepeatButton)), "PART_LineUpButton");
            setter = new Setter();
            context.PushParent(setter);
            setter.Property = TemplatedControl.ForegroundProperty;
            // The converter turns the color name into a fixed brush, using the context for
            // type-descriptor services and invariant culture for parsing. Unlike the resource
            // references, the result does not follow theme resource changes.
            setter.Value = (IBrush)new BrushConverter().ConvertFrom((ITypeDescriptorContext)context, CultureInfo.InvariantCulture, "Red");
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            rootInstance.Add(style);

            style = new Style();
            context.PushParent(style);
            // This selector is rooted at ScrollBar, not Slider, and matches the same Path children
            // as the ScrollBar collection does. Here it binds a different brush key.
            style.Selector = Selectors.OfType(Selectors.Child(Selectors.OfType(Selectors.Template(Selectors.OfType((Selector)null, typeof(ScrollBar))), typeof(RepeatButton))), typeof(Path));
            setter = new Setter();
            context.PushParent(setter);
            setter.Property = Shape.FillProperty;
            context.ProvideTargetProperty = "Value";
            binding = new DynamicResourceExtension("ThemeForegroundLowBrush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            setter.Value = binding;
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            rootInstance.Add(style);

            style = new Style();
            context.PushParent(style);
            // Pointer-over counterpart of the previous style, for the same ScrollBar arrow Paths.
            style.Selector = Selectors.OfType(Selectors.Child(Selectors.Class(Selectors.OfType(Selectors.Template(Selectors.OfType((Selector)null, typeof(ScrollBar))), typeof(RepeatButton)), ":pointerover")), typeof(Path));
            setter = new Setter();
            context.PushParent(setter);
            setter.Property = Shape.FillProperty;
            context.ProvideTargetProperty = "Value";
            binding = new DynamicResourceExtension("LightGreenLighten1Brush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            setter.Value = binding;
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            rootInstance.Add(style);

            context.PopParent();
            StyledElement styledElement;
            if ((styledElement = (object)rootInstance as StyledElement) != null)
            {
                NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Creates a new Styles and fills it with the Slider styles through the Populate method
        /// above.
        /// </summary>
        public static Styles CreateSliderStyles(IServiceProvider serviceProvider)
        {
            var rootInstance = new Styles();
            PopulateSliderStyles(serviceProvider, rootInstance);
            return rootInstance;
        }

        /* TabControl.xaml */

        public static void PopulateTabControlStyles(IServiceProvider serviceProvider, Styles rootInstance)
        {
            // Only one style is built here, so the style, setter and binding are declared at first
            // use instead of up front.
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia.LightGreen/TabControl.xaml");
            context.RootObject = rootInstance;
            context.IntermediateRoot = rootInstance;
            context.PushParent(rootInstance);

            var style = new Style();
            context.PushParent(style);
            // The selector has no template or name parts, so it matches every TabControl the
            // styles reach.
            style.Selector = Selectors.OfType((Selector)null, typeof(TabControl));
            var setter = new Setter();
            context.PushParent(setter);
            setter.Property = TemplatedControl.BorderBrushProperty;
            context.ProvideTargetProperty = "Value";
            IBinding binding = new DynamicResourceExtension("LightGreenLighten3Brush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            setter.Value = binding;
            context.PopParent();
            style.Setters.Add(setter);
            // Four values parse in left, top, right, bottom order; all 1 here, matching the
            // uniform form.
            style.Setters.Add(new Setter { Property = TemplatedControl.BorderThicknessProperty, Value = Thickness.Parse("1 1 1 1") });
            context.PopParent();
            rootInstance.Add(style);

            context.PopParent();
            StyledElement styledElement;
            if ((styledElement = (object)rootInstance as StyledElement) != null)
            {
                NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Creates a new Styles and fills it with the single TabControl style.
        /// </summary>
        public static Styles CreateTabControlStyles(IServiceProvider serviceProvider)
        {
            var rootInstance = new Styles();
            PopulateTabControlStyles(serviceProvider, rootInstance);
            return rootInstance;
        }
    }
}
