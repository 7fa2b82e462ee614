/*
 * Builds four Avalonia style sets, for Button, ButtonSpinner, Calendar and CalendarButton. Each
 * set has a Populate method that appends styles to a given Styles collection, and a Create method
 * that makes a fresh collection and fills it. Each Populate method builds a context over the
 * service provider and makes the target collection its root. It pushes each style and setter onto
 * the context's parent stack while that object is being filled and pops it afterwards, so the
 * stack ends as it began. Setter values are either dynamic resource lookups by key or named colors
 * parsed with the invariant culture; the method finishes by attaching and completing the context's
 * name scope.
 */
#pragma warning disable 499
namespace CompiledAvaloniaXaml {
    using System;
    using System.ComponentModel;

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal partial class ThemeStyles
    {
        /// <summary>
        /// Appends three styles to obj in place and keeps anything obj already holds: a base Button
        /// style, a pressed-state style for the inner ContentPresenter, and a disabled-state style.
        /// </summary>
        public static void PopulateButtonStyles(IServiceProvider sp, global::Avalonia.Styling.Styles obj)
        {
            // The context carries the caller's service provider, a single namespace info provider
            // and a string naming the source document for this set; every markup extension and
            // converter call below receives this context.
            var context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia.LightGreen/Button.xaml");
            // Root and intermediate root are both the target collection, and pushing it first puts
            // it at the bottom of the parent stack; the pop at the end of the method removes it.
            context.RootObject = obj;
            context.IntermediateRoot = obj;
            context.PushParent(obj);

            var style = new global::Avalonia.Styling.Style();
            context.PushParent(style);
            // OfType matches the exact control type, so subclasses of Button are not selected by
            // this style.
            style.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button));
            var setter = new global::Avalonia.Styling.Setter();
            context.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
            // The extension is told it is providing Setter.Value, and the target is cleared right
            // after so the later converter calls do not see a stale target property.
            context.ProvideTargetProperty = "Value";
            // A dynamic resource is looked up by key when the style is applied rather than now, so
            // replacing the LightGreenBrush resource later changes the background of already
            // styled buttons.
            setter.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"LightGreenBrush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            style.Setters.Add(setter);
            setter = new global::Avalonia.Styling.Setter();
            context.PushParent(setter);
            setter.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
            // ConvertFrom returns object, so the parsed named color is cast to IBrush before it
            // becomes the setter value; the invariant culture keeps the parse independent of the
            // user's locale.
            setter.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture, "White");
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            obj.Add(style);

            style = new global::Avalonia.Styling.Style();
            context.PushParent(style);
            // Read the nested calls from the inside out: a Button, with the pressed pseudo-class,
            // then into its template, then a ContentPresenter there. While pressed, the presenter
            // inside the template receives the brush, not the Button itself.
            style.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), @":pressed")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter));
            setter = new global::Avalonia.Styling.Setter();
            context.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty;
            context.ProvideTargetProperty = "Value";
            setter.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"LightGreenBrush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            obj.Add(style);

            style = new global::Avalonia.Styling.Style();
            context.PushParent(style);
            // Same property as the White setter in the first style, so a disabled button shows
            // Black text in place of White, and returns to White once it is enabled again.
            style.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Button)), @":disabled");
            setter = new global::Avalonia.Styling.Setter();
            context.PushParent(setter);
            setter.Property = global::Avalonia.Controls.TextBlock.ForegroundProperty;
            setter.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture, "Black");
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            obj.Add(style);

            // Pops the root pushed at the start, leaving the parent stack empty before the name
            // scope step.
            context.PopParent();
            object rootObject = obj;
            // The name scope is attached only when the root is a StyledElement; Complete is called
            // in both cases, which ends registration for this scope.
            if (rootObject is global::Avalonia.StyledElement nameScopeOwner)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(nameScopeOwner, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Convenience wrapper for callers that want a new collection; a caller that already holds
        /// a Styles object calls the Populate method directly, as the ComboBox set does in
        /// PopulateBaseStyles.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateButtonStyles(IServiceProvider sp)
        {
            var obj = new global::Avalonia.Styling.Styles();
            PopulateButtonStyles(sp, obj);
            return obj;
        }

        /// <summary>
        /// Appends six styles: three state styles for the inner Border named border, a base
        /// ButtonSpinner style, and two styles for the RepeatButtons inside the spinner template.
        /// </summary>
        public static void PopulateButtonSpinnerStyles(IServiceProvider sp, global::Avalonia.Styling.Styles obj)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia.LightGreen/ButtonSpinner.xaml");
            context.RootObject = obj;
            context.IntermediateRoot = obj;
            context.PushParent(obj);

            var style = new global::Avalonia.Styling.Style();
            context.PushParent(style);
            // Matches a Border named border inside the template of a ButtonSpinner that has the
            // pointerover pseudo-class; if the template has no Border with that name, this style
            // selects nothing.
            style.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ButtonSpinner)), @":pointerover")), typeof(global::Avalonia.Controls.Border)), @"border");
            var setter = new global::Avalonia.Styling.Setter();
            context.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Border.BorderBrushProperty;
            context.ProvideTargetProperty = "Value";
            setter.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"ThemeBorderHighBrush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            obj.Add(style);

            style = new global::Avalonia.Styling.Style();
            context.PushParent(style);
            // Identical to the pointerover style except for the focus pseudo-class, so hovering
            // and keyboard focus both give the inner border the high border brush.
            style.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ButtonSpinner)), @":focus")), typeof(global::Avalonia.Controls.Border)), @"border");
            setter = new global::Avalonia.Styling.Setter();
            context.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Border.BorderBrushProperty;
            context.ProvideTargetProperty = "Value";
            setter.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"ThemeBorderHighBrush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            obj.Add(style);

            style = new global::Avalonia.Styling.Style();
            context.PushParent(style);
            // The error pseudo-class gives the same inner border the ErrorBrush resource instead
            // of the high border brush.
            style.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ButtonSpinner)), @":error")), typeof(global::Avalonia.Controls.Border)), @"border");
            setter = new global::Avalonia.Styling.Setter();
            context.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Border.BorderBrushProperty;
            context.ProvideTargetProperty = "Value";
            setter.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"ErrorBrush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            obj.Add(style);

            style = new global::Avalonia.Styling.Style();
            context.PushParent(style);
            // Base spinner look: a Transparent background parsed from the name, and a border brush
            // from ThemeBorderMidBrush; the three styles above set their brushes on the templated
            // Border, not on this control property.
            style.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ButtonSpinner));
            setter = new global::Avalonia.Styling.Setter();
            context.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
            setter.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture, "Transparent");
            context.PopParent();
            style.Setters.Add(setter);
            setter = new global::Avalonia.Styling.Setter();
            context.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty;
            context.ProvideTargetProperty = "Value";
            setter.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"ThemeBorderMidBrush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            obj.Add(style);

            style = new global::Avalonia.Styling.Style();
            context.PushParent(style);
            // Here the pseudo-class sits on the RepeatButton inside the template, not on the
            // spinner, so only the button under the pointer changes, and both its background and
            // border become LightGreenLighten1Brush.
            style.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ButtonSpinner))), typeof(global::Avalonia.Controls.RepeatButton)), @":pointerover");
            setter = new global::Avalonia.Styling.Setter();
            context.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
            context.ProvideTargetProperty = "Value";
            setter.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"LightGreenLighten1Brush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            style.Setters.Add(setter);
            setter = new global::Avalonia.Styling.Setter();
            context.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty;
            context.ProvideTargetProperty = "Value";
            setter.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"LightGreenLighten1Brush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            obj.Add(style);

            style = new global::Avalonia.Styling.Style();
            context.PushParent(style);
            // Resting RepeatButton look. Example: a resting button has a Lighten3 background and a
            // Lighten1 border, and under the pointer the style above turns its background to
            // Lighten1 as well, so hovering changes only the background.
            style.Selector = global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.ButtonSpinner))), typeof(global::Avalonia.Controls.RepeatButton));
            setter = new global::Avalonia.Styling.Setter();
            context.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
            context.ProvideTargetProperty = "Value";
            setter.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"LightGreenLighten3Brush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            style.Setters.Add(setter);
            setter = new global::Avalonia.Styling.Setter();
            context.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty;
            context.ProvideTargetProperty = "Value";
            setter.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"LightGreenLighten1Brush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            obj.Add(style);

            context.PopParent();
            object rootObject = obj;
            if (rootObject is global::Avalonia.StyledElement nameScopeOwner)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(nameScopeOwner, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Returns a new collection filled by PopulateButtonSpinnerStyles with the same service
        /// provider.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateButtonSpinnerStyles(IServiceProvider sp)
        {
            var obj = new global::Avalonia.Styling.Styles();
            PopulateButtonSpinnerStyles(sp, obj);
            return obj;
        }

        /// <summary>
        /// Appends two Calendar styles: a resting border brush from GreyLighten1Brush and a
        /// pointerover border brush from LightGreenLighten1Brush.
        /// </summary>
        public static void PopulateCalendarStyles(IServiceProvider sp, global::Avalonia.Styling.Styles obj)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia.LightGreen/Calendar.xaml");
            context.RootObject = obj;
            context.IntermediateRoot = obj;
            context.PushParent(obj);

            var style = new global::Avalonia.Styling.Style();
            context.PushParent(style);
            // Exact-type match on Calendar; only BorderBrush is set, so other Calendar properties
            // keep whatever values they have from elsewhere.
            style.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Calendar));
            var setter = new global::Avalonia.Styling.Setter();
            context.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty;
            context.ProvideTargetProperty = "Value";
            setter.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"GreyLighten1Brush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            obj.Add(style);

            style = new global::Avalonia.Styling.Style();
            context.PushParent(style);
            // With the pointer over the calendar, the border brush changes from the grey resource
            // to LightGreenLighten1Brush, and it goes back to grey when the pointer leaves.
            style.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Calendar)), @":pointerover");
            setter = new global::Avalonia.Styling.Setter();
            context.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty;
            context.ProvideTargetProperty = "Value";
            setter.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"LightGreenLighten1Brush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            obj.Add(style);

            context.PopParent();
            object rootObject = obj;
            if (rootObject is global::Avalonia.StyledElement nameScopeOwner)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(nameScopeOwner, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Returns a new collection filled by PopulateCalendarStyles.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateCalendarStyles(IServiceProvider sp)
        {
            var obj = new global::Avalonia.Styling.Styles();
            PopulateCalendarStyles(sp, obj);
            return obj;
        }

        /// <summary>
        /// Appends two CalendarButton styles: a stroke for the focus rectangle inside the template,
        /// and the button's own background and border brushes.
        /// </summary>
        public static void PopulateCalendarButtonStyles(IServiceProvider sp, global::Avalonia.Styling.Styles obj)
        {
            var context = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia.LightGreen/CalendarButton.xaml");
            context.RootObject = obj;
            context.IntermediateRoot = obj;
            context.PushParent(obj);

            var style = new global::Avalonia.Styling.Style();
            context.PushParent(style);
            // Matches a Rectangle named FocusVisual inside a CalendarButton template, and sets its
            // Stroke through Shape.StrokeProperty, which Rectangle inherits; if no Rectangle has
            // that name, nothing is styled.
            style.Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Primitives.CalendarButton))), typeof(global::Avalonia.Controls.Shapes.Rectangle)), @"FocusVisual");
            var setter = new global::Avalonia.Styling.Setter();
            context.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Shapes.Shape.StrokeProperty;
            context.ProvideTargetProperty = "Value";
            setter.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"LightGreenBrush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            obj.Add(style);

            style = new global::Avalonia.Styling.Style();
            context.PushParent(style);
            // Background and border both use LightGreenLighten3Brush, so the border blends into
            // the fill unless some other style changes one of the two.
            style.Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Primitives.CalendarButton));
            setter = new global::Avalonia.Styling.Setter();
            context.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
            context.ProvideTargetProperty = "Value";
            setter.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"LightGreenLighten3Brush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            style.Setters.Add(setter);
            setter = new global::Avalonia.Styling.Setter();
            context.PushParent(setter);
            setter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty;
            context.ProvideTargetProperty = "Value";
            setter.Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"LightGreenLighten3Brush").ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            style.Setters.Add(setter);
            context.PopParent();
            obj.Add(style);

            // Balances the initial push of obj; as in the other Populate methods, name scope
            // handling follows.
            context.PopParent();
            object rootObject = obj;
            if (rootObject is global::Avalonia.StyledElement nameScopeOwner)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(nameScopeOwner, context.AvaloniaNameScope);
            }
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Returns a new collection filled by PopulateCalendarButtonStyles, ready to be added to a
        /// parent Styles collection.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateCalendarButtonStyles(IServiceProvider sp)
        {
            var obj = new global::Avalonia.Styling.Styles();
            PopulateCalendarButtonStyles(sp, obj);
            return obj;
        }
    }
}
#pragma warning restore 499
