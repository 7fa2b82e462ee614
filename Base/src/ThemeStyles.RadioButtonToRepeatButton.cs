/*
 * Builds two Avalonia style sets, one for RadioButton and one for RepeatButton, by creating Style
 * objects with selectors, setters, key-frame animations and control templates and adding them to a
 * Styles collection. Each Populate method creates a XAML runtime context rooted at the given
 * collection. It pushes each object it is filling onto that context's parent stack and pops it
 * when done, so dynamic resources and templates resolve against the right parent. Theme values
 * such as border brush, thickness, foreground and disabled opacity come from dynamic resource keys
 * rather than fixed values. Each Create method only allocates a fresh Styles and hands it to the
 * matching Populate method.
 */
using System;
using System.Globalization;
using Avalonia;
using Avalonia.Animation;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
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
        /// <summary>
        /// Fills styles in a fixed order: the base RadioButton style, then hidden defaults for the
        /// ripple, check mark and indeterminate mark ellipses in the template, then state styles
        /// for :checked, :indeterminate and :disabled. The state styles target the same named
        /// ellipses as the defaults and come later in the collection, so they take over while their
        /// state holds. styles is modified in place, and serviceProvider is handed to the context
        /// for lookups.
        /// </summary>
        public static void PopulateRadioButtonStyles(IServiceProvider serviceProvider, Styles styles)
        {
            // The context carries the service provider, the namespace info provider and the base
            // URI of the source document; the dynamic resource extensions and the deferred
            // template below read from it.
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia/RadioButton.xaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            // The parent stack starts with the root collection. Each later PushParent is matched
            // by a PopParent, ending with the final pop before the name scope is completed.
            context.PushParent(styles);

            var radioButtonStyle = new Style();
            context.PushParent(radioButtonStyle);
            radioButtonStyle.Selector = Selectors.OfType(null, typeof(RadioButton));

            var backgroundSetter = new Setter();
            context.PushParent(backgroundSetter);
            backgroundSetter.Property = TemplatedControl.BackgroundProperty;
            // Unlike the other base setters, the background is a fixed brush converted from text
            // here, not a dynamic resource, so theme resource changes do not alter it.
            backgroundSetter.Value = (IBrush)new BrushConverter().ConvertFrom(context, CultureInfo.InvariantCulture, "Transparent");
            context.PopParent();
            radioButtonStyle.Setters.Add(backgroundSetter);

            var borderBrushSetter = new Setter();
            context.PushParent(borderBrushSetter);
            borderBrushSetter.Property = TemplatedControl.BorderBrushProperty;
            var borderBrushResource = new DynamicResourceExtension("ThemeBorderMidBrush");
            // ProvideTargetProperty names the property being set while the extension builds its
            // value. It is cleared right after so the next setter does not see a stale target, and
            // the same pattern repeats for every dynamic resource in this file.
            context.ProvideTargetProperty = "Value";
            // The dynamic resource yields a binding to the ThemeBorderMidBrush key, so the border
            // follows later changes of that resource rather than keeping its value at this moment.
            borderBrushSetter.Value = borderBrushResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            radioButtonStyle.Setters.Add(borderBrushSetter);

            var borderThicknessSetter = new Setter();
            context.PushParent(borderThicknessSetter);
            borderThicknessSetter.Property = TemplatedControl.BorderThicknessProperty;
            var borderThicknessResource = new DynamicResourceExtension("ThemeBorderThickness");
            context.ProvideTargetProperty = "Value";
            borderThicknessSetter.Value = borderThicknessResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            radioButtonStyle.Setters.Add(borderThicknessSetter);

            var templateSetter = new Setter();
            context.PushParent(templateSetter);
            templateSetter.Property = TemplatedControl.TemplateProperty;
            var template = new ControlTemplate();
            context.PushParent(template);
            // The template content is not built here. RadioButtonTemplate.Build is wrapped with
            // the current context into a deferred factory, while the template is on the parent
            // stack.
            template.Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(RadioButtonTemplate.Build, context);
            context.PopParent();
            templateSetter.Value = template;
            context.PopParent();
            radioButtonStyle.Setters.Add(templateSetter);
            // Pops the base style, which was pushed right after its creation, before it joins the
            // collection.
            context.PopParent();
            styles.Add(radioButtonStyle);

            // The selector reads as an Ellipse named ripple inside the template of any
            // RadioButton. Opacity 0 keeps it invisible outside the checked animation further
            // down.
            var rippleStyle = new Style()
            {
                Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType(null, typeof(RadioButton))), typeof(Ellipse)), "ripple")
            };
            rippleStyle.Setters.Add(new Setter() { Property = Visual.OpacityProperty, Value = 0d });
            styles.Add(rippleStyle);

            // The check and indeterminate marks start hidden; the :checked and :indeterminate
            // styles further down turn them back on.
            var checkMarkStyle = new Style()
            {
                Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType(null, typeof(RadioButton))), typeof(Ellipse)), "checkMark")
            };
            checkMarkStyle.Setters.Add(new Setter() { Property = Visual.IsVisibleProperty, Value = false });
            styles.Add(checkMarkStyle);

            var indeterminateMarkStyle = new Style()
            {
                Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType(null, typeof(RadioButton))), typeof(Ellipse)), "indeterminateMark")
            };
            indeterminateMarkStyle.Setters.Add(new Setter() { Property = Visual.IsVisibleProperty, Value = false });
            styles.Add(indeterminateMarkStyle);

            // Same element as the check mark default, but only while the RadioButton carries the
            // :checked pseudo-class.
            var checkedCheckMarkStyle = new Style()
            {
                Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(RadioButton)), ":checked")), typeof(Ellipse)), "checkMark")
            };
            // Over 0.3 s the mark goes from hidden at 0% to visible at 100%. The plain setter after
            // the animation keeps it visible once the animation ends.
            var checkMarkAnimation = new Animation() { Duration = TimeSpan.Parse("0:0:0.3", CultureInfo.InvariantCulture) };
            var checkMarkStartFrame = new KeyFrame() { Cue = Cue.Parse("0%", CultureInfo.InvariantCulture) };
            checkMarkStartFrame.Setters.Add(new Setter() { Property = Visual.IsVisibleProperty, Value = false });
            checkMarkAnimation.Children.Add(checkMarkStartFrame);
            var checkMarkEndFrame = new KeyFrame() { Cue = Cue.Parse("100%", CultureInfo.InvariantCulture) };
            checkMarkEndFrame.Setters.Add(new Setter() { Property = Visual.IsVisibleProperty, Value = true });
            checkMarkAnimation.Children.Add(checkMarkEndFrame);
            checkedCheckMarkStyle.Animations.Add(checkMarkAnimation);
            checkedCheckMarkStyle.Setters.Add(new Setter() { Property = Visual.IsVisibleProperty, Value = true });
            styles.Add(checkedCheckMarkStyle);

            // There is no animation here. The indeterminate mark shows at once when :indeterminate
            // applies, and the earlier default hides it again when that state ends.
            var indeterminateStyle = new Style()
            {
                Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(RadioButton)), ":indeterminate")), typeof(Ellipse)), "indeterminateMark")
            };
            indeterminateStyle.Setters.Add(new Setter() { Property = Visual.IsVisibleProperty, Value = true });
            styles.Add(indeterminateStyle);

            // Unlike the other state styles, this one targets an ellipse named border. It goes
            // through the context stack because its value is a dynamic resource.
            var disabledStyle = new Style();
            context.PushParent(disabledStyle);
            disabledStyle.Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(RadioButton)), ":disabled")), typeof(Ellipse)), "border");
            var disabledOpacitySetter = new Setter();
            context.PushParent(disabledOpacitySetter);
            disabledOpacitySetter.Property = Visual.OpacityProperty;
            var disabledOpacityResource = new DynamicResourceExtension("ThemeDisabledOpacity");
            context.ProvideTargetProperty = "Value";
            disabledOpacitySetter.Value = disabledOpacityResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            disabledStyle.Setters.Add(disabledOpacitySetter);
            context.PopParent();
            styles.Add(disabledStyle);

            // This style has no plain setters. The ripple's size and opacity come from the
            // animation while it runs, and outside it opacity stays at 0 from the default ripple
            // style.
            var checkedRippleStyle = new Style()
            {
                Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(RadioButton)), ":checked")), typeof(Ellipse)), "ripple")
            };
            // Over 0.8 s the ellipse grows from 0 by 0 to 25 by 25. Opacity is set to 1 only in
            // the 0% frame, and the 100% frame leaves it out.
            var rippleAnimation = new Animation() { Duration = TimeSpan.Parse("0:0:0.8", CultureInfo.InvariantCulture) };
            var rippleStartFrame = new KeyFrame() { Cue = Cue.Parse("0%", CultureInfo.InvariantCulture) };
            rippleStartFrame.Setters.Add(new Setter() { Property = Layoutable.WidthProperty, Value = 0d });
            rippleStartFrame.Setters.Add(new Setter() { Property = Layoutable.HeightProperty, Value = 0d });
            // Opacity 1 at the start makes the ripple visible for the animation despite the
            // default opacity of 0.
            rippleStartFrame.Setters.Add(new Setter() { Property = Visual.OpacityProperty, Value = 1d });
            rippleAnimation.Children.Add(rippleStartFrame);
            var rippleEndFrame = new KeyFrame() { Cue = Cue.Parse("100%", CultureInfo.InvariantCulture) };
            rippleEndFrame.Setters.Add(new Setter() { Property = Layoutable.WidthProperty, Value = 25d });
            rippleEndFrame.Setters.Add(new Setter() { Property = Layoutable.HeightProperty, Value = 25d });
            rippleAnimation.Children.Add(rippleEndFrame);
            checkedRippleStyle.Animations.Add(rippleAnimation);
            styles.Add(checkedRippleStyle);

            // Pops the root collection pushed at the start, leaving the parent stack empty before
            // the name scope is completed.
            context.PopParent();
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Returns a new collection holding only the radio button styles. Each call builds new
        /// Style objects.
        /// </summary>
        public static Styles CreateRadioButtonStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateRadioButtonStyles(serviceProvider, styles);
            return styles;
        }

        /// <summary>
        /// Fills styles with the repeat button rules. First comes a base style with border
        /// thickness, foreground, centred content, padding and template. Then a :pointerover style
        /// sets the border brush of the template's ContentPresenter, and a :disabled style sets the
        /// whole control's opacity. As in the radio button version, one context is used and its
        /// parent stack is balanced by the end.
        /// </summary>
        public static void PopulateRepeatButtonStyles(IServiceProvider serviceProvider, Styles styles)
        {
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia/RepeatButton.xaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            context.PushParent(styles);

            var repeatButtonStyle = new Style();
            context.PushParent(repeatButtonStyle);
            repeatButtonStyle.Selector = Selectors.OfType(null, typeof(RepeatButton));

            var borderThicknessSetter = new Setter();
            context.PushParent(borderThicknessSetter);
            borderThicknessSetter.Property = TemplatedControl.BorderThicknessProperty;
            var borderThicknessResource = new DynamicResourceExtension("ThemeBorderThickness");
            context.ProvideTargetProperty = "Value";
            borderThicknessSetter.Value = borderThicknessResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            repeatButtonStyle.Setters.Add(borderThicknessSetter);

            var foregroundSetter = new Setter();
            context.PushParent(foregroundSetter);
            foregroundSetter.Property = TemplatedControl.ForegroundProperty;
            var foregroundResource = new DynamicResourceExtension("ThemeForegroundBrush");
            context.ProvideTargetProperty = "Value";
            foregroundSetter.Value = foregroundResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            repeatButtonStyle.Setters.Add(foregroundSetter);

            // These values are fixed, so they are set directly without pushing a parent.
            repeatButtonStyle.Setters.Add(new Setter() { Property = ContentControl.HorizontalContentAlignmentProperty, Value = HorizontalAlignment.Center });
            repeatButtonStyle.Setters.Add(new Setter() { Property = ContentControl.VerticalContentAlignmentProperty, Value = VerticalAlignment.Center });
            // A single number parses to a uniform thickness: 4 on each of left, top, right and
            // bottom.
            repeatButtonStyle.Setters.Add(new Setter() { Property = TemplatedControl.PaddingProperty, Value = Thickness.Parse("4") });
            // The template setter is built inline, so no parent is pushed for it. The deferred
            // factory receives the context while the base style is still the current parent.
            repeatButtonStyle.Setters.Add(new Setter()
            {
                Property = TemplatedControl.TemplateProperty,
                Value = new ControlTemplate() { Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(RepeatButtonTemplate.Build, context) }
            });
            // Pops the base style pushed at its creation.
            context.PopParent();
            styles.Add(repeatButtonStyle);

            var pointerOverStyle = new Style();
            context.PushParent(pointerOverStyle);
            // Matches the ContentPresenter in the template of a RepeatButton while the pointer is
            // over it, and sets the presenter's border brush, not the button's.
            pointerOverStyle.Selector = Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(RepeatButton)), ":pointerover")), typeof(ContentPresenter));
            var pointerOverBorderSetter = new Setter();
            context.PushParent(pointerOverBorderSetter);
            pointerOverBorderSetter.Property = ContentPresenter.BorderBrushProperty;
            var pointerOverBorderResource = new DynamicResourceExtension("ThemeBorderMidBrush");
            context.ProvideTargetProperty = "Value";
            pointerOverBorderSetter.Value = pointerOverBorderResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            pointerOverStyle.Setters.Add(pointerOverBorderSetter);
            context.PopParent();
            styles.Add(pointerOverStyle);

            var disabledStyle = new Style();
            context.PushParent(disabledStyle);
            // Here the selector targets the RepeatButton itself, so the disabled opacity fades the
            // whole control. The radio button version fades only its border ellipse.
            disabledStyle.Selector = Selectors.Class(Selectors.OfType(null, typeof(RepeatButton)), ":disabled");
            var disabledOpacitySetter = new Setter();
            context.PushParent(disabledOpacitySetter);
            disabledOpacitySetter.Property = Visual.OpacityProperty;
            var disabledOpacityResource = new DynamicResourceExtension("ThemeDisabledOpacity");
            context.ProvideTargetProperty = "Value";
            disabledOpacitySetter.Value = disabledOpacityResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            disabledStyle.Setters.Add(disabledOpacitySetter);
            context.PopParent();
            styles.Add(disabledStyle);

            context.PopParent();
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Returns a new collection holding only the repeat button styles. Each call builds new
        /// Style objects.
        /// </summary>
        public static Styles CreateRepeatButtonStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateRepeatButtonStyles(serviceProvider, styles);
            return styles;
        }
    }
}
