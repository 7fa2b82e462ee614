/*
 * Builds three Avalonia style sets (scroll bar, slider and tab control) and fills a
 * caller-supplied Styles collection with each. Every Populate method has the same shape. It
 * creates a context tied to a resource URI, pushes each new Style or Setter onto that context's
 * parent stack while configuring it, resolves setter values through DynamicResourceExtension or a
 * converter, and then pops it again. Each finished setter goes into its style, and each style goes
 * into the collection in order. The matching Create method wraps this by making an empty Styles
 * and passing it to Populate. The push and pop calls must stay balanced because value providers
 * read the stack while it is current.
 */
#pragma warning disable 1591
namespace CompiledAvaloniaXaml {
    using System;
    internal partial class ControlStyles {
        /// <summary>
        /// Fills the given collection with five scroll bar styles: thumb hover and pressed
        /// backgrounds, a replacement template for RepeatButtons that carry the repeattrack class,
        /// and Path fills for RepeatButton children at rest and on hover. The styles are appended
        /// to whatever the collection already holds and are not cleared first. Everything is read
        /// from the context built here, so calling the method twice on the same collection adds a
        /// second copy of all five styles.
        /// </summary>
        public static void PopulateScrollBarStyles(global::System.IServiceProvider sp, global::Avalonia.Styling.Styles styles) {
            // The context carries the service provider, a namespace info provider and the resource
            // URI, which acts as the base for relative lookups. One context serves every value
            // resolved in this method.
            var __context = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia.DeepPurple/ScrollBar.xaml");
            // RootObject and IntermediateRoot both point at the target collection, so value
            // providers that ask the context for the root object get these styles.
            __context.RootObject = styles;
            __context.IntermediateRoot = styles;
            var __root = styles;
            {
                var __parent0 = __root;
                // The collection itself is the bottom of the parent stack. It is popped only after
                // all five styles have been added, which keeps it in place as the outermost
                // ancestor for every resource lookup.
                __context.PushParent (__parent0);
                var __parent1 = __parent0;
                {
                    var __item = new global::Avalonia.Styling.Style();
                    var __parent2 = __item;
                    __context.PushParent (__parent2);
                    // Reading the nested calls from the inside out: any ScrollBar, then its
                    // template, then a Thumb inside it, named thumb, with the pointerover
                    // pseudo-class. In selector syntax this is ScrollBar /template/
                    // Thumb#thumb:pointerover, so the style only reaches the thumb part of a
                    // scroll bar template, and only while the pointer is over it.
                    __parent2.Selector = @Avalonia.Styling.Selectors.Class(@Avalonia.Styling.Selectors.Name(@Avalonia.Styling.Selectors.OfType(@Avalonia.Styling.Selectors.Template(@Avalonia.Styling.Selectors.OfType(null,typeof (global::Avalonia.Controls.Primitives.ScrollBar))),typeof (global::Avalonia.Controls.Primitives.Thumb)),"thumb"),":pointerover");
                    var __parent3 = __parent2;
                    {
                        var __item0 = new global::Avalonia.Styling.Setter();
                        var __parent4 = __item0;
                        __context.PushParent (__parent4);
                        // The Background property is declared on TemplatedControl, which Thumb
                        // inherits from, so this setter changes the thumb's Background.
                        __parent4.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                        var __parent5 = __parent4;
                        // ProvideTargetProperty tells the extension which property it is filling
                        // while ProvideValue runs. It is reset to null right after the call, so
                        // the name does not leak into later value resolutions.
                        __context.ProvideTargetProperty = "Value";
                        // DynamicResourceExtension gets its value by looking up the key
                        // DeepPurpleLighten3Brush through the context and its parent stack.
                        // Because the lookup is dynamic, replacing the resource later updates the
                        // setter's value, rather than the brush being fixed at load time.
                        __parent5.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension ((object)"DeepPurpleLighten3Brush").ProvideValue(__context);
                        __context.ProvideTargetProperty = null;
                        // Pops the setter before it is added to its style, so the stack again ends
                        // with the Style, matching the nesting of the objects being built.
                        __context.PopParent ();
                        var __value0 = (global::Avalonia.Styling.SetterBase)__item0;
                        __parent3.Setters.Add (__value0);
                    }
                    __context.PopParent ();
                    __parent1.Add ((global::Avalonia.Styling.IStyle)__item);
                }
                {
                    var __item1 = new global::Avalonia.Styling.Style();
                    var __parent6 = __item1;
                    __context.PushParent (__parent6);
                    // This selector has the same shape as the hover rule, ScrollBar /template/
                    // Thumb#thumb:pressed, but uses the pressed pseudo-class. Both rules set
                    // Background, so while the thumb is both hovered and pressed, the two compete,
                    // and their order in the collection decides which value wins.
                    __parent6.Selector = @Avalonia.Styling.Selectors.Class(@Avalonia.Styling.Selectors.Name(@Avalonia.Styling.Selectors.OfType(@Avalonia.Styling.Selectors.Template(@Avalonia.Styling.Selectors.OfType(null,typeof (global::Avalonia.Controls.Primitives.ScrollBar))),typeof (global::Avalonia.Controls.Primitives.Thumb)),"thumb"),":pressed");
                    var __parent7 = __parent6;
                    {
                        var __item2 = new global::Avalonia.Styling.Setter();
                        var __parent8 = __item2;
                        __context.PushParent (__parent8);
                        __parent8.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                        var __parent9 = __parent8;
                        __context.ProvideTargetProperty = "Value";
                        __parent9.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension ((object)"DeepPurpleLighten1Brush").ProvideValue(__context);
                        __context.ProvideTargetProperty = null;
                        __context.PopParent ();
                        var __value1 = (global::Avalonia.Styling.SetterBase)__item2;
                        __parent7.Setters.Add (__value1);
                    }
                    __context.PopParent ();
                    __parent1.Add ((global::Avalonia.Styling.IStyle)__item1);
                }
                {
                    var __item3 = new global::Avalonia.Styling.Style();
                    var __parent10 = __item3;
                    __context.PushParent (__parent10);
                    // Matches a RepeatButton inside a ScrollBar template that has the style class
                    // repeattrack. The name has no leading colon, so it is a class set on the
                    // element rather than a pseudo-class. In selector syntax: ScrollBar /template/
                    // RepeatButton.repeattrack.
                    __parent10.Selector = @Avalonia.Styling.Selectors.Class(@Avalonia.Styling.Selectors.OfType(@Avalonia.Styling.Selectors.Template(@Avalonia.Styling.Selectors.OfType(null,typeof (global::Avalonia.Controls.Primitives.ScrollBar))),typeof (global::Avalonia.Controls.RepeatButton)),"repeattrack");
                    var __parent11 = __parent10;
                    {
                        var __item4 = new global::Avalonia.Styling.Setter();
                        var __parent12 = __item4;
                        __context.PushParent (__parent12);
                        // This setter replaces the whole control template of the matched
                        // RepeatButton instead of setting a single visual property.
                        __parent12.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
                        var __parent13 = __parent12;
                        var __template = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
                        // The new ControlTemplate is pushed before its content factory is created,
                        // so the context captured by the factory has the template as its nearest
                        // parent.
                        __context.PushParent (__template);
                        // DeferredTransformationFactoryV1 wraps ScrollBarTemplates.Build together
                        // with the current context. The template's visual tree is built by that
                        // delegate when the template is applied, not here while the styles are
                        // loaded.
                        __template.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(new global::System.Func<global::System.IServiceProvider, object>(ScrollBarTemplates.Build), __context);
                        __context.PopParent ();
                        // The finished template becomes the setter's value directly. No
                        // ProvideTargetProperty is set because no markup extension runs for this
                        // value.
                        __parent13.Value = __template;
                        __context.PopParent ();
                        var __value2 = (global::Avalonia.Styling.SetterBase)__item4;
                        __parent11.Setters.Add (__value2);
                    }
                    __context.PopParent ();
                    __parent1.Add ((global::Avalonia.Styling.IStyle)__item3);
                }
                {
                    var __item5 = new global::Avalonia.Styling.Style();
                    var __parent14 = __item5;
                    __context.PushParent (__parent14);
                    // Matches a Path that is a direct child of any RepeatButton inside a ScrollBar
                    // template: ScrollBar /template/ RepeatButton > Path. Child only reaches
                    // immediate children, so a Path nested deeper inside the button is not styled
                    // by this rule.
                    __parent14.Selector = @Avalonia.Styling.Selectors.OfType(@Avalonia.Styling.Selectors.Child(@Avalonia.Styling.Selectors.OfType(@Avalonia.Styling.Selectors.Template(@Avalonia.Styling.Selectors.OfType(null,typeof (global::Avalonia.Controls.Primitives.ScrollBar))),typeof (global::Avalonia.Controls.RepeatButton))),typeof (global::Avalonia.Controls.Shapes.Path));
                    var __parent15 = __parent14;
                    {
                        var __item6 = new global::Avalonia.Styling.Setter();
                        var __parent16 = __item6;
                        __context.PushParent (__parent16);
                        // Fill comes from Shape, so this setter colours the Path's interior and
                        // not the button around it.
                        __parent16.Property = global::Avalonia.Controls.Shapes.Shape.FillProperty;
                        var __parent17 = __parent16;
                        __context.ProvideTargetProperty = "Value";
                        __parent17.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension ((object)"DeepPurpleLighten3Brush").ProvideValue(__context);
                        __context.ProvideTargetProperty = null;
                        __context.PopParent ();
                        var __value3 = (global::Avalonia.Styling.SetterBase)__item6;
                        __parent15.Setters.Add (__value3);
                    }
                    __context.PopParent ();
                    __parent1.Add ((global::Avalonia.Styling.IStyle)__item5);
                }
                {
                    var __item7 = new global::Avalonia.Styling.Style();
                    var __parent18 = __item7;
                    __context.PushParent (__parent18);
                    // This is the same child Path rule as the previous one, except the Class call
                    // adds pointerover to the RepeatButton, not to the Path. The Path's Fill
                    // therefore switches to DeepPurpleLighten1Brush whenever the pointer is
                    // anywhere over the parent button.
                    __parent18.Selector = @Avalonia.Styling.Selectors.OfType(@Avalonia.Styling.Selectors.Child(@Avalonia.Styling.Selectors.Class(@Avalonia.Styling.Selectors.OfType(@Avalonia.Styling.Selectors.Template(@Avalonia.Styling.Selectors.OfType(null,typeof (global::Avalonia.Controls.Primitives.ScrollBar))),typeof (global::Avalonia.Controls.RepeatButton)),":pointerover")),typeof (global::Avalonia.Controls.Shapes.Path));
                    var __parent19 = __parent18;
                    {
                        var __item8 = new global::Avalonia.Styling.Setter();
                        var __parent20 = __item8;
                        __context.PushParent (__parent20);
                        __parent20.Property = global::Avalonia.Controls.Shapes.Shape.FillProperty;
                        var __parent21 = __parent20;
                        __context.ProvideTargetProperty = "Value";
                        __parent21.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension ((object)"DeepPurpleLighten1Brush").ProvideValue(__context);
                        __context.ProvideTargetProperty = null;
                        __context.PopParent ();
                        var __value4 = (global::Avalonia.Styling.SetterBase)__item8;
                        __parent19.Setters.Add (__value4);
                    }
                    __context.PopParent ();
                    __parent1.Add ((global::Avalonia.Styling.IStyle)__item7);
                }
                // Pops the collection pushed at the start, leaving the parent stack empty before
                // the name scope step.
                __context.PopParent ();
            }
            // Registers the context's name scope on the root only if the root is a StyledElement.
            // When the check fails, no name scope is attached.
            if ((object)__root is global::Avalonia.StyledElement __nameScopeRoot) {
                global::Avalonia.Controls.NameScope.SetNameScope (__nameScopeRoot, __context.AvaloniaNameScope);
            }
            // Marks the name scope complete now that every object has been created. This runs
            // whether or not a scope was attached above.
            __context.AvaloniaNameScope.Complete();
        }
        /// <summary>
        /// Creates a new, empty Styles, fills it through PopulateScrollBarStyles with the given
        /// service provider, and returns it. Each call returns a separate collection with its own
        /// copies of the five styles.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateScrollBarStyles(global::System.IServiceProvider sp) {
            var ret_ = new global::Avalonia.Styling.Styles();
            PopulateScrollBarStyles(sp,ret_);
            return ret_;
        }
        /// <summary>
        /// Fills the collection with six slider-related styles: the thumb's ellipse colours, the
        /// track border, the decrease button background, the line-up button foreground, and two
        /// RepeatButton child Path fills. It follows the same context, push and pop pattern as the
        /// scroll bar method, but uses its own URI.
        /// </summary>
        public static void PopulateSliderStyles(global::System.IServiceProvider sp, global::Avalonia.Styling.Styles styles) {
            var __context = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia.DeepPurple/Slider.xaml");
            __context.RootObject = styles;
            __context.IntermediateRoot = styles;
            var __root = styles;
            {
                var __parent0 = __root;
                __context.PushParent (__parent0);
                var __parent1 = __parent0;
                {
                    var __item = new global::Avalonia.Styling.Style();
                    var __parent2 = __item;
                    __context.PushParent (__parent2);
                    // Two template steps: Slider /template/ Thumb /template/ Ellipse. The rule
                    // reaches through the Slider's template into the Thumb, then through the
                    // Thumb's own template to an Ellipse, so it only applies if the Thumb's
                    // template contains one.
                    __parent2.Selector = @Avalonia.Styling.Selectors.OfType(@Avalonia.Styling.Selectors.Template(@Avalonia.Styling.Selectors.OfType(@Avalonia.Styling.Selectors.Template(@Avalonia.Styling.Selectors.OfType(null,typeof (global::Avalonia.Controls.Slider))),typeof (global::Avalonia.Controls.Primitives.Thumb))),typeof (global::Avalonia.Controls.Shapes.Ellipse));
                    var __parent3 = __parent2;
                    {
                        var __item0 = new global::Avalonia.Styling.Setter();
                        var __parent4 = __item0;
                        __context.PushParent (__parent4);
                        __parent4.Property = global::Avalonia.Controls.Shapes.Shape.FillProperty;
                        var __parent5 = __parent4;
                        __context.ProvideTargetProperty = "Value";
                        __parent5.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension ((object)"DeepPurpleLighten3Brush").ProvideValue(__context);
                        __context.ProvideTargetProperty = null;
                        __context.PopParent ();
                        var __value0 = (global::Avalonia.Styling.SetterBase)__item0;
                        __parent3.Setters.Add (__value0);
                    }
                    // __parent6 refers to the same Style as __parent3, so the Stroke setter lands
                    // in the same style as the Fill setter.
                    var __parent6 = __item;
                    {
                        var __item1 = new global::Avalonia.Styling.Setter();
                        var __parent7 = __item1;
                        __context.PushParent (__parent7);
                        __parent7.Property = global::Avalonia.Controls.Shapes.Shape.StrokeProperty;
                        var __parent8 = __parent7;
                        __context.ProvideTargetProperty = "Value";
                        __parent8.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension ((object)"DeepPurpleLighten2Brush").ProvideValue(__context);
                        __context.ProvideTargetProperty = null;
                        __context.PopParent ();
                        var __value1 = (global::Avalonia.Styling.SetterBase)__item1;
                        __parent6.Setters.Add (__value1);
                    }
                    // StrokeThickness is a plain constant of 1.0. It needs no service provider, so
                    // the setter is built inline without pushing it onto the parent stack. It is
                    // the third setter of the same style.
                    var __value2 = (global::Avalonia.Styling.SetterBase)new global::Avalonia.Styling.Setter() { Property = @Avalonia.Controls.Shapes.Shape.StrokeThicknessProperty, Value = (object)1.0 };
                    __parent3.Setters.Add (__value2);
                    __context.PopParent ();
                    __parent1.Add ((global::Avalonia.Styling.IStyle)__item);
                }
                {
                    var __item2 = new global::Avalonia.Styling.Style();
                    var __parent9 = __item2;
                    __context.PushParent (__parent9);
                    // Matches the Border named TrackBackground inside a Slider template: Slider
                    // /template/ Border#TrackBackground.
                    __parent9.Selector = @Avalonia.Styling.Selectors.Name(@Avalonia.Styling.Selectors.OfType(@Avalonia.Styling.Selectors.Template(@Avalonia.Styling.Selectors.OfType(null,typeof (global::Avalonia.Controls.Slider))),typeof (global::Avalonia.Controls.Border)),"TrackBackground");
                    var __parent10 = __parent9;
                    {
                        // Thickness.Parse("2") with a single number gives a uniform thickness, 2
                        // on the left, top, right and bottom. Like the other constants, it needs
                        // no context.
                        var __value3 = (global::Avalonia.Styling.SetterBase)new global::Avalonia.Styling.Setter() { Property = @Avalonia.Controls.Border.BorderThicknessProperty, Value = (object)global::Avalonia.Thickness.Parse("2")};
                        __parent10.Setters.Add(__value3);
                        var __item3 = new global::Avalonia.Styling.Setter();
                        var __parent11 = __item3;
                        __context.PushParent (__parent11);
                        __parent11.Property = global::Avalonia.Controls.Border.BorderBrushProperty;
                        var __parent12 = __parent11;
                        __context.ProvideTargetProperty = "Value";
                        // The border brush resolves the key GreyLighten1Brush dynamically, the
                        // same way the other brushes do, so it also follows later changes to that
                        // resource.
                        __parent12.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension ((object)"GreyLighten1Brush").ProvideValue(__context);
                        __context.ProvideTargetProperty = null;
                        __context.PopParent ();
                        var __value4 = (global::Avalonia.Styling.SetterBase)__item3;
                        __parent10.Setters.Add (__value4);
                    }
                    __context.PopParent ();
                    __parent1.Add ((global::Avalonia.Styling.IStyle)__item2);
                }
                {
                    var __item4 = new global::Avalonia.Styling.Style();
                    var __parent13 = __item4;
                    __context.PushParent (__parent13);
                    // The selector needs the name PART_DecreaseButton and the class repeattrack on
                    // the same RepeatButton. A decrease button without that class is not matched.
                    __parent13.Selector = @Avalonia.Styling.Selectors.Class(@Avalonia.Styling.Selectors.Name(@Avalonia.Styling.Selectors.OfType(@Avalonia.Styling.Selectors.Template(@Avalonia.Styling.Selectors.OfType(null,typeof (global::Avalonia.Controls.Slider))),typeof (global::Avalonia.Controls.RepeatButton)),"PART_DecreaseButton"),"repeattrack");
                    var __parent14 = __parent13;
                    {
                        var __item5 = new global::Avalonia.Styling.Setter();
                        var __parent15 = __item5;
                        __context.PushParent (__parent15);
                        __parent15.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                        var __parent16 = __parent15;
                        __context.ProvideTargetProperty = "Value";
                        __parent16.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension ((object)"DeepPurpleLighten1Brush").ProvideValue(__context);
                        __context.ProvideTargetProperty = null;
                        __context.PopParent ();
                        var __value5 = (global::Avalonia.Styling.SetterBase)__item5;
                        __parent14.Setters.Add (__value5);
                    }
                    __context.PopParent ();
                    __parent1.Add ((global::Avalonia.Styling.IStyle)__item4);
                }
                {
                    var __item6 = new global::Avalonia.Styling.Style();
                    var __parent17 = __item6;
                    __context.PushParent (__parent17);
                    __parent17.Selector = @Avalonia.Styling.Selectors.Name(@Avalonia.Styling.Selectors.OfType(@Avalonia.Styling.Selectors.Template(@Avalonia.Styling.Selectors.OfType(null,typeof (global::Avalonia.Controls.Slider))),typeof (global::Avalonia.Controls.RepeatButton)),"PART_LineUpButton");
                    var __parent18 = __parent17;
                    {
                        var __item7 = new global::Avalonia.Styling.Setter();
                        var __parent19 = __item7;
                        __context.PushParent (__parent19);
                        __parent19.Property = global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
                        // The value comes from BrushConverter, not a markup extension, so
                        // ProvideTargetProperty is left alone. The text Red is parsed with the
                        // invariant culture, which gives the same brush whatever the current UI
                        // culture is.
                        __parent19.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(__context,global::System.Globalization.CultureInfo.InvariantCulture,(object)"Red");
                        __context.PopParent ();
                        var __value6 = (global::Avalonia.Styling.SetterBase)__item7;
                        __parent18.Setters.Add (__value6);
                    }
                    __context.PopParent ();
                    __parent1.Add ((global::Avalonia.Styling.IStyle)__item6);
                }
                {
                    var __item8 = new global::Avalonia.Styling.Style();
                    var __parent20 = __item8;
                    __context.PushParent (__parent20);
                    // This selector matches ScrollBar templates, not Slider ones: ScrollBar
                    // /template/ RepeatButton > Path. It is the same selector as a rule in the
                    // scroll bar set, but here the Fill comes from ThemeForegroundLowBrush. When
                    // both sets are loaded, their order decides which fill applies.
                    __parent20.Selector = @Avalonia.Styling.Selectors.OfType(@Avalonia.Styling.Selectors.Child(@Avalonia.Styling.Selectors.OfType(@Avalonia.Styling.Selectors.Template(@Avalonia.Styling.Selectors.OfType(null,typeof (global::Avalonia.Controls.Primitives.ScrollBar))),typeof (global::Avalonia.Controls.RepeatButton))),typeof (global::Avalonia.Controls.Shapes.Path));
                    var __parent21 = __parent20;
                    {
                        var __item9 = new global::Avalonia.Styling.Setter();
                        var __parent22 = __item9;
                        __context.PushParent (__parent22);
                        __parent22.Property = global::Avalonia.Controls.Shapes.Shape.FillProperty;
                        var __parent23 = __parent22;
                        __context.ProvideTargetProperty = "Value";
                        __parent23.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension ((object)"ThemeForegroundLowBrush").ProvideValue(__context);
                        __context.ProvideTargetProperty = null;
                        __context.PopParent ();
                        var __value7 = (global::Avalonia.Styling.SetterBase)__item9;
                        __parent21.Setters.Add (__value7);
                    }
                    __context.PopParent ();
                    __parent1.Add ((global::Avalonia.Styling.IStyle)__item8);
                }
                {
                    var __item10 = new global::Avalonia.Styling.Style();
                    var __parent24 = __item10;
                    __context.PushParent (__parent24);
                    // This is the hover version of the previous rule. The pointerover class is on
                    // the RepeatButton, so the child Path turns DeepPurpleLighten1Brush while the
                    // pointer is over the button.
                    __parent24.Selector = @Avalonia.Styling.Selectors.OfType(@Avalonia.Styling.Selectors.Child(@Avalonia.Styling.Selectors.Class(@Avalonia.Styling.Selectors.OfType(@Avalonia.Styling.Selectors.Template(@Avalonia.Styling.Selectors.OfType(null,typeof (global::Avalonia.Controls.Primitives.ScrollBar))),typeof (global::Avalonia.Controls.RepeatButton)),":pointerover")),typeof (global::Avalonia.Controls.Shapes.Path));
                    var __parent25 = __parent24;
                    {
                        var __item11 = new global::Avalonia.Styling.Setter();
                        var __parent26 = __item11;
                        __context.PushParent (__parent26);
                        __parent26.Property = global::Avalonia.Controls.Shapes.Shape.FillProperty;
                        var __parent27 = __parent26;
                        __context.ProvideTargetProperty = "Value";
                        __parent27.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension ((object)"DeepPurpleLighten1Brush").ProvideValue(__context);
                        __context.ProvideTargetProperty = null;
                        __context.PopParent ();
                        var __value8 = (global::Avalonia.Styling.SetterBase)__item11;
                        __parent25.Setters.Add (__value8);
                    }
                    __context.PopParent ();
                    __parent1.Add ((global::Avalonia.Styling.IStyle)__item10);
                }
                // Pops the collection itself, balancing the first push, so the stack is empty when
                // the name scope is registered and completed.
                __context.PopParent ();
            }
            if ((object)__root is global::Avalonia.StyledElement __nameScopeRoot) {
                global::Avalonia.Controls.NameScope.SetNameScope (__nameScopeRoot, __context.AvaloniaNameScope);
            }
            __context.AvaloniaNameScope.Complete();
        }
        /// <summary>
        /// Creates a new, empty Styles, fills it through PopulateSliderStyles, and returns it. Each
        /// call yields a separate collection holding six new styles.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateSliderStyles(global::System.IServiceProvider sp) {
            var ret_ = new global::Avalonia.Styling.Styles();
            PopulateSliderStyles(sp,ret_);
            return ret_;
        }
        /// <summary>
        /// Fills the collection with a single style that gives every TabControl a border brush and
        /// a border thickness. It uses the same context setup, parent stack handling and name scope
        /// steps as the other two Populate methods.
        /// </summary>
        public static void PopulateTabControlStyles(global::System.IServiceProvider sp, global::Avalonia.Styling.Styles styles) {
            var __context = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia.DeepPurple/TabControl.xaml");
            __context.RootObject = styles;
            __context.IntermediateRoot = styles;
            var __root = styles;
            {
                var __parent0 = __root;
                __context.PushParent (__parent0);
                var __parent1 = __parent0;
                {
                    var __item = new global::Avalonia.Styling.Style();
                    var __parent2 = __item;
                    __context.PushParent (__parent2);
                    // The selector is just the type, with no template, name or class step. It
                    // matches every TabControl the style set reaches, including one that is not
                    // part of any template.
                    __parent2.Selector = @Avalonia.Styling.Selectors.OfType(null,typeof (global::Avalonia.Controls.TabControl));
                    var __parent3 = __parent2;
                    {
                        var __item0 = new global::Avalonia.Styling.Setter();
                        var __parent4 = __item0;
                        __context.PushParent (__parent4);
                        __parent4.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty;
                        var __parent5 = __parent4;
                        __context.ProvideTargetProperty = "Value";
                        // The border brush is a dynamic lookup of DeepPurpleLighten3Brush, so it
                        // changes if that resource is replaced later.
                        __parent5.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension ((object)"DeepPurpleLighten3Brush").ProvideValue(__context);
                        __context.ProvideTargetProperty = null;
                        __context.PopParent ();
                        var __value0 = (global::Avalonia.Styling.SetterBase)__item0;
                        __parent3.Setters.Add (__value0);
                        // __value0 is reused for the second setter. Thickness.Parse("1 1 1 1")
                        // reads left, top, right and bottom in that order, so all four sides get
                        // 1, the same result as a single 1.
                        __value0 = new global::Avalonia.Styling.Setter() { Property = @Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty, Value = (object)global::Avalonia.Thickness.Parse("1 1 1 1")};
                        __parent3.Setters.Add(__value0);
                    }
                    __context.PopParent ();
                    __parent1.Add ((global::Avalonia.Styling.IStyle)__item);
                }
                // Closes the parent stack, which was opened with the collection as its bottom
                // entry.
                __context.PopParent ();
            }
            if ((object)__root is global::Avalonia.StyledElement __nameScopeRoot) {
                global::Avalonia.Controls.NameScope.SetNameScope (__nameScopeRoot, __context.AvaloniaNameScope);
            }
            __context.AvaloniaNameScope.Complete();
        }
        /// <summary>
        /// Creates a new, empty Styles, fills it through PopulateTabControlStyles, and returns it.
        /// The result holds exactly one TabControl style.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateTabControlStyles(global::System.IServiceProvider sp) {
            var ret_ = new global::Avalonia.Styling.Styles();
            PopulateTabControlStyles(sp,ret_);
            return ret_;
        }
    }
}
