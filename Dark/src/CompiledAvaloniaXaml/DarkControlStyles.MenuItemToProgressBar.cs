/*
 * Builds two Avalonia style sets in code: one for MenuItem and one for ProgressBar. Each Populate
 * method fills a Styles collection the caller passes in, and each Build method wraps it around a
 * new collection. While a style or setter is being filled, Populate pushes it onto the context's
 * parent stack and pops it once done, so the stack is balanced again on exit. All brushes except
 * one fixed transparent brush are dynamic resource references looked up by key through
 * ProvideValue, with the context as service provider. The two Populate methods share no state;
 * each creates its own context and completes its own name scope.
 */
namespace CompiledAvaloniaXaml {
    using System;
    using System.ComponentModel;
    internal partial class DarkControlStyles {
        /// <summary>
        /// Adds seven MenuItem styles in this order: base colours, the template Border named
        /// MainBorder, pointer-over and selected Borders named root, selected and plain rightArrow
        /// fills, and the disabled foreground. Only Add is called, so any styles already in the
        /// collection stay in place ahead of these.
        /// </summary>
        public static void PopulateMenuItemStyles(System.IServiceProvider serviceProvider, Avalonia.Styling.Styles styles) {
            // The context carries the caller's service provider, the namespace info provider and a
            // base URI string naming the source markup. Markup extensions below receive this
            // context as their service provider.
            XamlIlContext.Context<Avalonia.Styling.Styles> context = new XamlIlContext.Context<Avalonia.Styling.Styles>(serviceProvider, new object[] {
                        ((object)(global::XamlIlXmlNamespaceInfoProvider.Singleton))}, "avares://MaterialXamlToolKit.Avalonia.Dark/MenuItem.xaml");
            // RootObject and IntermediateRoot both point at the target collection, so any
            // extension that asks the context for its root finds this Styles instance.
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            Avalonia.Styling.Styles rootObject = styles;
            Avalonia.Styling.Styles currentStyles = rootObject;
            // The collection is pushed first and stays at the bottom of the parent stack; the
            // PopParent just before the name-scope step is its matching pop.
            context.PushParent(currentStyles);
            // targetStyles and baseTargetStyles are both aliases of styles, so every Add in this
            // method lands in the caller's collection.
            Avalonia.Styling.Styles targetStyles = currentStyles;
            Avalonia.Styling.Styles baseTargetStyles = currentStyles;
            // Base style for every MenuItem. Its three setters all go into this one object through
            // the aliases baseStyle, baseStyleForBorder and baseStyleForForeground.
            Avalonia.Styling.Style menuItemStyle = new Avalonia.Styling.Style();
            Avalonia.Styling.Style currentStyle = menuItemStyle;
            context.PushParent(currentStyle);
            // OfType with a null previous selector starts a new chain, giving a selector that
            // matches any MenuItem by type.
            currentStyle.Selector = Avalonia.Styling.Selectors.OfType(((Avalonia.Styling.Selector)(null)), typeof(Avalonia.Controls.MenuItem));
            Avalonia.Styling.Style baseStyle = currentStyle;
            Avalonia.Styling.Style baseStyleForBorder = currentStyle;
            // The border-brush setter is the only one in this method with a fixed value rather
            // than a resource reference.
            Avalonia.Styling.Setter borderBrushSetter = new Avalonia.Styling.Setter();
            Avalonia.Styling.Setter currentSetter = borderBrushSetter;
            context.PushParent(currentSetter);
            currentSetter.Property = Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty;
            // BrushConverter parses the colour name "Transparent" into an IBrush. The context is
            // passed as the type-descriptor context, and the invariant culture keeps parsing the
            // same in every locale.
            currentSetter.Value = ((Avalonia.Media.IBrush)(new Avalonia.Media.BrushConverter().ConvertFrom(((System.ComponentModel.ITypeDescriptorContext)(context)), System.Globalization.CultureInfo.InvariantCulture, "Transparent")));
            // The setter is popped as soon as its value is set, so the style is back on top of the
            // stack before the setter is attached.
            context.PopParent();
            Avalonia.Styling.SetterBase setterToAdd = borderBrushSetter;
            baseStyleForBorder.Setters.Add(setterToAdd);
            Avalonia.Styling.Style baseStyleForForeground = baseStyle;
            Avalonia.Styling.Setter foregroundSetter = new Avalonia.Styling.Setter();
            currentSetter = foregroundSetter;
            context.PushParent(currentSetter);
            currentSetter.Property = Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
            Avalonia.Styling.Setter foregroundTarget = currentSetter;
            // DynamicResourceExtension keyed by a brush name; ProvideValue returns a binding
            // rather than a brush, so the setter tracks the resource by key instead of holding a
            // brush fixed at build time.
            Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension foregroundResource = new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(((object)("BrownLighten4Brush")));
            XamlIlContext.Context<Avalonia.Styling.Styles> foregroundContext = context;
            // ProvideTargetProperty names the setter property being filled while the extension
            // runs. It is reset to null right after, so the next extension does not see a stale
            // target name.
            context.ProvideTargetProperty = "Value";
            Avalonia.Data.IBinding foregroundBinding = foregroundResource.ProvideValue(((System.IServiceProvider)(foregroundContext)));
            context.ProvideTargetProperty = null;
            // The binding object itself is stored as the setter's value.
            foregroundTarget.Value = ((object)(foregroundBinding));
            context.PopParent();
            setterToAdd = foregroundSetter;
            // baseStyleForForeground is the same object as menuItemStyle, so this is the second
            // setter on the base style.
            baseStyleForForeground.Setters.Add(setterToAdd);
            Avalonia.Styling.Setter backgroundSetter = new Avalonia.Styling.Setter();
            currentSetter = backgroundSetter;
            context.PushParent(currentSetter);
            currentSetter.Property = Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
            Avalonia.Styling.Setter backgroundTarget = currentSetter;
            // Background uses GreyDarken4Brush, the same key that the MainBorder style below gives
            // its Border background.
            Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension backgroundResource = new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(((object)("GreyDarken4Brush")));
            XamlIlContext.Context<Avalonia.Styling.Styles> backgroundContext = context;
            context.ProvideTargetProperty = "Value";
            Avalonia.Data.IBinding backgroundBinding = backgroundResource.ProvideValue(((System.IServiceProvider)(backgroundContext)));
            context.ProvideTargetProperty = null;
            backgroundTarget.Value = ((object)(backgroundBinding));
            context.PopParent();
            setterToAdd = backgroundSetter;
            // Third and last setter on the base style, added through baseStyle, which is still the
            // same object.
            baseStyle.Setters.Add(setterToAdd);
            // Pops the base style; the stack now holds only the collection again.
            context.PopParent();
            // The base style joins the collection only after all three setters are attached.
            baseTargetStyles.Add(((Avalonia.Styling.IStyle)(menuItemStyle)));
            Avalonia.Styling.Styles mainBorderStyles = targetStyles;
            Avalonia.Styling.Style mainBorderStyle = new Avalonia.Styling.Style();
            currentStyle = mainBorderStyle;
            context.PushParent(currentStyle);
            // The chain is built inside out: MenuItem, then Template to cross into its control
            // template, then OfType Border, then Name. It matches only a Border named MainBorder
            // inside a MenuItem's template, not a Border in the MenuItem's content.
            currentStyle.Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.OfType(((Avalonia.Styling.Selector)(null)), typeof(Avalonia.Controls.MenuItem))), typeof(Avalonia.Controls.Border)), "MainBorder");
            // Both aliases refer to mainBorderStyle; the border brush goes in through one and the
            // background through the other.
            Avalonia.Styling.Style mainBorderStyleForBackground = currentStyle;
            Avalonia.Styling.Style mainBorderStyleForBorder = currentStyle;
            Avalonia.Styling.Setter mainBorderBrushSetter = new Avalonia.Styling.Setter();
            currentSetter = mainBorderBrushSetter;
            context.PushParent(currentSetter);
            currentSetter.Property = Avalonia.Controls.Border.BorderBrushProperty;
            Avalonia.Styling.Setter mainBorderBrushTarget = currentSetter;
            // MainBorder's border uses GreyDarken2Brush, while its background below reuses
            // GreyDarken4Brush.
            Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension mainBorderBrushResource = new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(((object)("GreyDarken2Brush")));
            XamlIlContext.Context<Avalonia.Styling.Styles> mainBorderBrushContext = context;
            context.ProvideTargetProperty = "Value";
            Avalonia.Data.IBinding mainBorderBrushBinding = mainBorderBrushResource.ProvideValue(((System.IServiceProvider)(mainBorderBrushContext)));
            context.ProvideTargetProperty = null;
            mainBorderBrushTarget.Value = ((object)(mainBorderBrushBinding));
            context.PopParent();
            setterToAdd = mainBorderBrushSetter;
            mainBorderStyleForBorder.Setters.Add(setterToAdd);
            Avalonia.Styling.Setter mainBorderBackgroundSetter = new Avalonia.Styling.Setter();
            currentSetter = mainBorderBackgroundSetter;
            context.PushParent(currentSetter);
            currentSetter.Property = Avalonia.Controls.Border.BackgroundProperty;
            Avalonia.Styling.Setter mainBorderBackgroundTarget = currentSetter;
            Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension mainBorderBackgroundResource = new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(((object)("GreyDarken4Brush")));
            XamlIlContext.Context<Avalonia.Styling.Styles> mainBorderBackgroundContext = context;
            context.ProvideTargetProperty = "Value";
            Avalonia.Data.IBinding mainBorderBackgroundBinding = mainBorderBackgroundResource.ProvideValue(((System.IServiceProvider)(mainBorderBackgroundContext)));
            context.ProvideTargetProperty = null;
            mainBorderBackgroundTarget.Value = ((object)(mainBorderBackgroundBinding));
            context.PopParent();
            setterToAdd = mainBorderBackgroundSetter;
            mainBorderStyleForBackground.Setters.Add(setterToAdd);
            // Pops mainBorderStyle after both setters are attached, leaving the collection on top.
            context.PopParent();
            // mainBorderStyles is another alias of the same collection.
            mainBorderStyles.Add(((Avalonia.Styling.IStyle)(mainBorderStyle)));
            Avalonia.Styling.Styles pointerOverStyles = targetStyles;
            Avalonia.Styling.Style pointerOverStyle = new Avalonia.Styling.Style();
            currentStyle = pointerOverStyle;
            context.PushParent(currentStyle);
            // Class with ":pointerover" puts a pseudo-class condition on the MenuItem before
            // Template. So the Border named root in the template matches only while its MenuItem
            // has that pseudo-class; a root Border without it gets no brush from this style.
            currentStyle.Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(((Avalonia.Styling.Selector)(null)), typeof(Avalonia.Controls.MenuItem)), ":pointerover")), typeof(Avalonia.Controls.Border)), "root");
            Avalonia.Styling.Style pointerOverStyleRef = currentStyle;
            Avalonia.Styling.Setter pointerOverSetter = new Avalonia.Styling.Setter();
            currentSetter = pointerOverSetter;
            context.PushParent(currentSetter);
            currentSetter.Property = Avalonia.Controls.Border.BorderBrushProperty;
            Avalonia.Styling.Setter pointerOverTarget = currentSetter;
            // Hover and selected states use the same key, GreyDarken1Brush, for the root Border's
            // border brush.
            Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension pointerOverResource = new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(((object)("GreyDarken1Brush")));
            XamlIlContext.Context<Avalonia.Styling.Styles> pointerOverContext = context;
            context.ProvideTargetProperty = "Value";
            Avalonia.Data.IBinding pointerOverBinding = pointerOverResource.ProvideValue(((System.IServiceProvider)(pointerOverContext)));
            context.ProvideTargetProperty = null;
            pointerOverTarget.Value = ((object)(pointerOverBinding));
            context.PopParent();
            setterToAdd = pointerOverSetter;
            pointerOverStyleRef.Setters.Add(setterToAdd);
            context.PopParent();
            pointerOverStyles.Add(((Avalonia.Styling.IStyle)(pointerOverStyle)));
            Avalonia.Styling.Styles selectedStyles = targetStyles;
            Avalonia.Styling.Style selectedStyle = new Avalonia.Styling.Style();
            currentStyle = selectedStyle;
            context.PushParent(currentStyle);
            // Same shape as the pointer-over selector, with ":selected" as the pseudo-class on the
            // MenuItem.
            currentStyle.Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(((Avalonia.Styling.Selector)(null)), typeof(Avalonia.Controls.MenuItem)), ":selected")), typeof(Avalonia.Controls.Border)), "root");
            Avalonia.Styling.Style selectedStyleRef = currentStyle;
            Avalonia.Styling.Setter selectedSetter = new Avalonia.Styling.Setter();
            currentSetter = selectedSetter;
            context.PushParent(currentSetter);
            currentSetter.Property = Avalonia.Controls.Border.BorderBrushProperty;
            Avalonia.Styling.Setter selectedTarget = currentSetter;
            Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension selectedResource = new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(((object)("GreyDarken1Brush")));
            XamlIlContext.Context<Avalonia.Styling.Styles> selectedContext = context;
            context.ProvideTargetProperty = "Value";
            Avalonia.Data.IBinding selectedBinding = selectedResource.ProvideValue(((System.IServiceProvider)(selectedContext)));
            context.ProvideTargetProperty = null;
            selectedTarget.Value = ((object)(selectedBinding));
            context.PopParent();
            setterToAdd = selectedSetter;
            selectedStyleRef.Setters.Add(setterToAdd);
            context.PopParent();
            // Fourth style added to the collection, after the base, MainBorder and pointer-over
            // styles.
            selectedStyles.Add(((Avalonia.Styling.IStyle)(selectedStyle)));
            Avalonia.Styling.Styles selectedArrowStyles = targetStyles;
            Avalonia.Styling.Style selectedArrowStyle = new Avalonia.Styling.Style();
            currentStyle = selectedArrowStyle;
            context.PushParent(currentStyle);
            // Targets a Path named rightArrow, not a Border, inside the template of a MenuItem
            // that has the ":selected" pseudo-class.
            currentStyle.Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(((Avalonia.Styling.Selector)(null)), typeof(Avalonia.Controls.MenuItem)), ":selected")), typeof(Avalonia.Controls.Shapes.Path)), "rightArrow");
            Avalonia.Styling.Style selectedArrowStyleRef = currentStyle;
            Avalonia.Styling.Setter selectedArrowSetter = new Avalonia.Styling.Setter();
            currentSetter = selectedArrowSetter;
            context.PushParent(currentSetter);
            // FillProperty is declared on Shape, which Path derives from, so the setter reaches
            // the arrow's fill.
            currentSetter.Property = Avalonia.Controls.Shapes.Shape.FillProperty;
            Avalonia.Styling.Setter selectedArrowTarget = currentSetter;
            // Selected arrows use LightGreenDarken2Brush; the plain arrow style below uses
            // LightGreenDarken3Brush.
            Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension selectedArrowResource = new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(((object)("LightGreenDarken2Brush")));
            XamlIlContext.Context<Avalonia.Styling.Styles> selectedArrowContext = context;
            context.ProvideTargetProperty = "Value";
            Avalonia.Data.IBinding selectedArrowBinding = selectedArrowResource.ProvideValue(((System.IServiceProvider)(selectedArrowContext)));
            context.ProvideTargetProperty = null;
            selectedArrowTarget.Value = ((object)(selectedArrowBinding));
            context.PopParent();
            setterToAdd = selectedArrowSetter;
            selectedArrowStyleRef.Setters.Add(setterToAdd);
            context.PopParent();
            selectedArrowStyles.Add(((Avalonia.Styling.IStyle)(selectedArrowStyle)));
            Avalonia.Styling.Styles arrowStyles = targetStyles;
            Avalonia.Styling.Style arrowStyle = new Avalonia.Styling.Style();
            currentStyle = arrowStyle;
            context.PushParent(currentStyle);
            // This selector has no pseudo-class, so it matches the rightArrow path in every
            // MenuItem template, selected or not.
            currentStyle.Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.OfType(((Avalonia.Styling.Selector)(null)), typeof(Avalonia.Controls.MenuItem))), typeof(Avalonia.Controls.Shapes.Path)), "rightArrow");
            Avalonia.Styling.Style arrowStyleRef = currentStyle;
            Avalonia.Styling.Setter arrowSetter = new Avalonia.Styling.Setter();
            currentSetter = arrowSetter;
            context.PushParent(currentSetter);
            currentSetter.Property = Avalonia.Controls.Shapes.Shape.FillProperty;
            Avalonia.Styling.Setter arrowTarget = currentSetter;
            Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension arrowResource = new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(((object)("LightGreenDarken3Brush")));
            XamlIlContext.Context<Avalonia.Styling.Styles> arrowContext = context;
            context.ProvideTargetProperty = "Value";
            Avalonia.Data.IBinding arrowBinding = arrowResource.ProvideValue(((System.IServiceProvider)(arrowContext)));
            context.ProvideTargetProperty = null;
            arrowTarget.Value = ((object)(arrowBinding));
            context.PopParent();
            setterToAdd = arrowSetter;
            arrowStyleRef.Setters.Add(setterToAdd);
            context.PopParent();
            // Sixth style, added after the selected-arrow style.
            arrowStyles.Add(((Avalonia.Styling.IStyle)(arrowStyle)));
            // The disabled style takes no collection alias and is added straight to targetStyles,
            // which is still the same collection.
            Avalonia.Styling.Style disabledStyle = new Avalonia.Styling.Style();
            currentStyle = disabledStyle;
            context.PushParent(currentStyle);
            // Matches a MenuItem with the ":disabled" pseudo-class and sets Foreground, the same
            // property the base style sets to BrownLighten4Brush. Here it is set to GreyBrush.
            currentStyle.Selector = Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(((Avalonia.Styling.Selector)(null)), typeof(Avalonia.Controls.MenuItem)), ":disabled");
            Avalonia.Styling.Style disabledStyleRef = currentStyle;
            Avalonia.Styling.Setter disabledSetter = new Avalonia.Styling.Setter();
            currentSetter = disabledSetter;
            context.PushParent(currentSetter);
            currentSetter.Property = Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
            Avalonia.Styling.Setter disabledTarget = currentSetter;
            Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension disabledResource = new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(((object)("GreyBrush")));
            XamlIlContext.Context<Avalonia.Styling.Styles> disabledContext = context;
            context.ProvideTargetProperty = "Value";
            Avalonia.Data.IBinding disabledBinding = disabledResource.ProvideValue(((System.IServiceProvider)(disabledContext)));
            context.ProvideTargetProperty = null;
            disabledTarget.Value = ((object)(disabledBinding));
            context.PopParent();
            setterToAdd = disabledSetter;
            disabledStyleRef.Setters.Add(setterToAdd);
            context.PopParent();
            // Seventh and last style.
            targetStyles.Add(((Avalonia.Styling.IStyle)(disabledStyle)));
            // This final pop balances the push of the collection at the start, leaving the parent
            // stack empty.
            context.PopParent();
            // rootObject is typed as Styles. The as-cast gives a non-null element only when that
            // instance is a StyledElement, and only then is the context's name scope attached to
            // it.
            Avalonia.StyledElement element;
            if ((element = ((object)(rootObject)) as Avalonia.StyledElement) != null) {
                Avalonia.Controls.NameScope.SetNameScope(element, context.AvaloniaNameScope);
            }
            // Complete runs whether or not the name scope was attached, closing it after all
            // styles are built.
            context.AvaloniaNameScope.Complete();
        }
        
        /// <summary>
        /// Creates a new empty collection, fills it through PopulateMenuItemStyles and returns it.
        /// Each call builds a fresh set of style and setter objects.
        /// </summary>
        public static Avalonia.Styling.Styles BuildMenuItemStyles(System.IServiceProvider serviceProvider) {
            Avalonia.Styling.Styles styles = new Avalonia.Styling.Styles();
            PopulateMenuItemStyles(serviceProvider, styles);
            return styles;
        }
        
        /// <summary>
        /// Adds two ProgressBar styles: a base style with three brush setters and a fixed border
        /// thickness, then a style for Borders in the control template. The context setup, stack
        /// handling and name-scope steps follow the same pattern as the MenuItem method.
        /// </summary>
        public static void PopulateProgressBarStyles(System.IServiceProvider serviceProvider, Avalonia.Styling.Styles styles) {
            XamlIlContext.Context<Avalonia.Styling.Styles> context = new XamlIlContext.Context<Avalonia.Styling.Styles>(serviceProvider, new object[] {
                        ((object)(global::XamlIlXmlNamespaceInfoProvider.Singleton))}, "avares://MaterialXamlToolKit.Avalonia.Dark/ProgressBar.xaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            Avalonia.Styling.Styles rootObject = styles;
            Avalonia.Styling.Styles currentStyles = rootObject;
            context.PushParent(currentStyles);
            Avalonia.Styling.Styles targetStyles = currentStyles;
            Avalonia.Styling.Styles baseTargetStyles = currentStyles;
            Avalonia.Styling.Style progressBarStyle = new Avalonia.Styling.Style();
            Avalonia.Styling.Style currentStyle = progressBarStyle;
            context.PushParent(currentStyle);
            // Matches any ProgressBar by type; the chain starts from a null selector.
            currentStyle.Selector = Avalonia.Styling.Selectors.OfType(((Avalonia.Styling.Selector)(null)), typeof(Avalonia.Controls.ProgressBar));
            Avalonia.Styling.Style baseStyle = currentStyle;
            Avalonia.Styling.Style baseStyleForBorder = currentStyle;
            Avalonia.Styling.Setter borderBrushSetter = new Avalonia.Styling.Setter();
            Avalonia.Styling.Setter currentSetter = borderBrushSetter;
            context.PushParent(currentSetter);
            currentSetter.Property = Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty;
            Avalonia.Styling.Setter borderBrushTarget = currentSetter;
            // The border brush is a dynamic reference to GreyDarken2Brush here, unlike the fixed
            // transparent border on MenuItem.
            Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension borderBrushResource = new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(((object)("GreyDarken2Brush")));
            XamlIlContext.Context<Avalonia.Styling.Styles> borderBrushContext = context;
            context.ProvideTargetProperty = "Value";
            Avalonia.Data.IBinding borderBrushBinding = borderBrushResource.ProvideValue(((System.IServiceProvider)(borderBrushContext)));
            context.ProvideTargetProperty = null;
            borderBrushTarget.Value = ((object)(borderBrushBinding));
            context.PopParent();
            Avalonia.Styling.SetterBase setterToAdd = borderBrushSetter;
            baseStyleForBorder.Setters.Add(setterToAdd);
            Avalonia.Styling.Style baseStyleForForeground = baseStyle;
            Avalonia.Styling.Setter foregroundSetter = new Avalonia.Styling.Setter();
            currentSetter = foregroundSetter;
            context.PushParent(currentSetter);
            currentSetter.Property = Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
            Avalonia.Styling.Setter foregroundTarget = currentSetter;
            // Foreground uses BrownLighten4Brush, the same key as the MenuItem base foreground.
            Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension foregroundResource = new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(((object)("BrownLighten4Brush")));
            XamlIlContext.Context<Avalonia.Styling.Styles> foregroundContext = context;
            context.ProvideTargetProperty = "Value";
            Avalonia.Data.IBinding foregroundBinding = foregroundResource.ProvideValue(((System.IServiceProvider)(foregroundContext)));
            context.ProvideTargetProperty = null;
            foregroundTarget.Value = ((object)(foregroundBinding));
            context.PopParent();
            // currentSetter still refers to foregroundSetter here, so this adds that setter. The
            // same holds for backgroundSetter and trackSetter further down.
            setterToAdd = currentSetter;
            baseStyleForForeground.Setters.Add(setterToAdd);
            Avalonia.Styling.Style baseStyleForBackground = baseStyle;
            Avalonia.Styling.Setter backgroundSetter = new Avalonia.Styling.Setter();
            currentSetter = backgroundSetter;
            context.PushParent(currentSetter);
            currentSetter.Property = Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
            Avalonia.Styling.Setter backgroundTarget = currentSetter;
            // The control background uses BlueGreyBrush; the template Border below uses
            // BlueGreyDarken3Brush.
            Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension backgroundResource = new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(((object)("BlueGreyBrush")));
            XamlIlContext.Context<Avalonia.Styling.Styles> backgroundContext = context;
            context.ProvideTargetProperty = "Value";
            Avalonia.Data.IBinding backgroundBinding = backgroundResource.ProvideValue(((System.IServiceProvider)(backgroundContext)));
            context.ProvideTargetProperty = null;
            backgroundTarget.Value = ((object)(backgroundBinding));
            context.PopParent();
            setterToAdd = currentSetter;
            baseStyleForBackground.Setters.Add(setterToAdd);
            // This setter is built in one initializer and never pushed onto the stack, because its
            // value is parsed directly and no markup extension needs the context.
            // Thickness.Parse("1") gives a uniform thickness of 1 on all four sides.
            setterToAdd = new Avalonia.Styling.Setter() {
                Property = Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty,
                Value = Avalonia.Thickness.Parse("1")};
            // Added last, so the base style holds, in order, border brush, foreground, background
            // and border thickness.
            baseStyle.Setters.Add(setterToAdd);
            // Pops the base style; only the collection is left on the stack.
            context.PopParent();
            // The base ProgressBar style joins the collection after its four setters.
            baseTargetStyles.Add(((Avalonia.Styling.IStyle)(progressBarStyle)));
            Avalonia.Styling.Style trackStyle = new Avalonia.Styling.Style();
            currentStyle = trackStyle;
            context.PushParent(currentStyle);
            // Template followed by OfType Border with no Name step, so every Border inside a
            // ProgressBar's template matches, not just one named part.
            currentStyle.Selector = Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.OfType(((Avalonia.Styling.Selector)(null)), typeof(Avalonia.Controls.ProgressBar))), typeof(Avalonia.Controls.Border));
            Avalonia.Styling.Style trackStyleRef = currentStyle;
            Avalonia.Styling.Setter trackSetter = new Avalonia.Styling.Setter();
            currentSetter = trackSetter;
            context.PushParent(currentSetter);
            currentSetter.Property = Avalonia.Controls.Border.BackgroundProperty;
            Avalonia.Styling.Setter trackTarget = currentSetter;
            // BlueGreyDarken3Brush is bound to Border.BackgroundProperty on those template
            // Borders.
            Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension trackResource = new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(((object)("BlueGreyDarken3Brush")));
            XamlIlContext.Context<Avalonia.Styling.Styles> trackContext = context;
            context.ProvideTargetProperty = "Value";
            Avalonia.Data.IBinding trackBinding = trackResource.ProvideValue(((System.IServiceProvider)(trackContext)));
            context.ProvideTargetProperty = null;
            trackTarget.Value = ((object)(trackBinding));
            context.PopParent();
            setterToAdd = currentSetter;
            trackStyleRef.Setters.Add(setterToAdd);
            context.PopParent();
            // targetStyles is the caller's collection, so this second style follows the base
            // style.
            targetStyles.Add(((Avalonia.Styling.IStyle)(trackStyle)));
            // This pop balances the initial push of the collection.
            context.PopParent();
            Avalonia.StyledElement element;
            // As in the MenuItem method, the name scope is attached only if the root instance is a
            // StyledElement.
            if ((element = ((object)(rootObject)) as Avalonia.StyledElement) != null) {
                Avalonia.Controls.NameScope.SetNameScope(element, context.AvaloniaNameScope);
            }
            // The name scope is completed unconditionally once both styles are in place.
            context.AvaloniaNameScope.Complete();
        }
        
        /// <summary>
        /// Creates a new empty collection, fills it through PopulateProgressBarStyles and returns
        /// it, building fresh style objects on each call.
        /// </summary>
        public static Avalonia.Styling.Styles BuildProgressBarStyles(System.IServiceProvider serviceProvider) {
            Avalonia.Styling.Styles styles = new Avalonia.Styling.Styles();
            PopulateProgressBarStyles(serviceProvider, styles);
            return styles;
        }
    }
}
