/*
 * Builds the Avalonia style sets for MenuItem, ProgressBar and RadioButton in code, each returned
 * as a Styles collection of selector and setter pairs. Each Populate method opens a XAML context
 * rooted at the Styles it fills and pushes that collection as the outer parent. Most styles are
 * pushed as the current parent while their selector and setters are built, so DynamicResource
 * extensions can see their place in the tree, and are then popped and added. Colour literals are
 * parsed into brushes, while resource keys become dynamic lookups resolved later against the
 * styled control. Each Build method wraps its Populate method around a new, empty Styles.
 */
namespace CompiledAvaloniaXaml {
    using System;
    using System.Globalization;
    using Avalonia;
    using Avalonia.Controls;
    using Avalonia.Controls.Primitives;
    using Avalonia.Controls.Shapes;
    using Avalonia.Markup.Xaml.MarkupExtensions;
    using Avalonia.Media;
    using Avalonia.Styling;

    internal partial class ThemeStyles {
        /// <summary>
        /// Sets both RootObject and IntermediateRoot to the Styles being filled, so any service
        /// asking the context for its root gets that collection. The namespace info is passed as a
        /// one-element array.
        /// </summary>
        private static XamlIlContext.Context<Styles> CreateContext(IServiceProvider prov, object namespaceInfo, string uri, Styles ob) {
            XamlIlContext.Context<Styles> pctx = new XamlIlContext.Context<Styles>(prov, new object[]{namespaceInfo}, uri);
            pctx.RootObject = ob;
            pctx.IntermediateRoot = ob;
            return pctx;
        }

        /// <summary>
        /// Parses a colour name such as "Transparent" or "Black" into a brush with the invariant
        /// culture, so parsing does not depend on the current locale.
        /// </summary>
        private static IBrush ConvertBrush(XamlIlContext.Context<Styles> pctx, string value) {
            return (IBrush)new BrushConverter().ConvertFrom(pctx, CultureInfo.InvariantCulture, value);
        }

        /// <summary>
        /// The setter is pushed as parent and the target property is set to "Value" before
        /// ProvideValue, so the extension can find the object and property it is filling. Resetting
        /// the property and popping afterwards restores the context stack; otherwise the next
        /// extension would see this setter as its parent.
        /// </summary>
        private static Setter DynamicResourceSetter(XamlIlContext.Context<Styles> pctx, AvaloniaProperty property, string key) {
            Setter setter = new Setter{Property = property};
            pctx.PushParent(setter);
            pctx.ProvideTargetProperty = "Value";
            setter.Value = new DynamicResourceExtension(key).ProvideValue(pctx);
            pctx.ProvideTargetProperty = null;
            pctx.PopParent();
            return setter;
        }

        public static void PopulateMenuItemStyles(IServiceProvider prov, Styles ob) {
            XamlIlContext.Context<Styles> pctx = CreateContext(prov, global::XamlIlXmlNamespaceInfoProvider.Singleton, "avares://MaterialXamlToolKit.Avalonia.LightGreen/MenuItem.xaml", ob);
            // The collection stays the outermost parent until the matching pop at the end, so
            // every push inside must be balanced by a pop.
            pctx.PushParent(ob);

            Style menuItem = new Style();
            pctx.PushParent(menuItem);
            menuItem.Selector = Selectors.OfType(null, typeof(MenuItem));
            // Background=Transparent
            menuItem.Setters.Add(new Setter{Property = TemplatedControl.BackgroundProperty, Value = ConvertBrush(pctx, "Transparent")});
            // Foreground=Black
            menuItem.Setters.Add(new Setter{Property = TextBlock.ForegroundProperty, Value = ConvertBrush(pctx, "Black")});
            pctx.PopParent();
            ob.Add(menuItem);

            Style pointerOver = new Style();
            pctx.PushParent(pointerOver);
            // Reads as MenuItem:pointerover /template/ Border#root, meaning the Border named root
            // inside the template of a MenuItem under the pointer.
            pointerOver.Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(MenuItem)), ":pointerover")), typeof(Border)), "root");
            // Background={DynamicResource LightGreenLighten3Brush}
            pointerOver.Setters.Add(DynamicResourceSetter(pctx, Border.BackgroundProperty, "LightGreenLighten3Brush"));
            // Foreground=Black
            pointerOver.Setters.Add(new Setter{Property = TextBlock.ForegroundProperty, Value = ConvertBrush(pctx, "Black")});
            pctx.PopParent();
            ob.Add(pointerOver);

            Style selected = new Style();
            pctx.PushParent(selected);
            // Same target Border as the pointer-over style, but it applies while the MenuItem has
            // the :selected pseudo-class and also sets a border brush.
            selected.Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(MenuItem)), ":selected")), typeof(Border)), "root");
            // BorderBrush={DynamicResource LightGreenBrush}
            selected.Setters.Add(DynamicResourceSetter(pctx, Border.BorderBrushProperty, "LightGreenBrush"));
            // Background={DynamicResource LightGreenLighten3Brush}
            selected.Setters.Add(DynamicResourceSetter(pctx, Border.BackgroundProperty, "LightGreenLighten3Brush"));
            pctx.PopParent();
            ob.Add(selected);

            Style rightArrow = new Style();
            pctx.PushParent(rightArrow);
            // No pseudo-class here, so the arrow Path named rightArrow in every MenuItem template
            // gets the fill, and the :empty style below hides it.
            rightArrow.Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType(null, typeof(MenuItem))), typeof(Path)), "rightArrow");
            // Fill={DynamicResource LightGreenBrush}
            rightArrow.Setters.Add(DynamicResourceSetter(pctx, Shape.FillProperty, "LightGreenBrush"));
            pctx.PopParent();
            ob.Add(rightArrow);

            // Not pushed as a parent, because its single setter is the constant false and needs no
            // markup extension.
            Style emptyArrow = new Style {
                Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(MenuItem)), ":empty")), typeof(Path)), "rightArrow")
            };
            // Hides the submenu arrow while the MenuItem carries the :empty pseudo-class.
            emptyArrow.Setters.Add(new Setter{Property = Visual.IsVisibleProperty, Value = false});
            ob.Add(emptyArrow);

            Style disabled = new Style();
            pctx.PushParent(disabled);
            disabled.Selector = Selectors.Class(Selectors.OfType(null, typeof(MenuItem)), ":disabled");
            // Opacity={DynamicResource ThemeDisabledOpacity}
            disabled.Setters.Add(DynamicResourceSetter(pctx, Visual.OpacityProperty, "ThemeDisabledOpacity"));
            pctx.PopParent();
            ob.Add(disabled);

            pctx.PopParent();
            // Completes the name scope only after every style has been added.
            pctx.AvaloniaNameScope.Complete();
        }
        /// <summary>
        /// Creates a new collection on each call and fills it, so callers never share the returned
        /// Styles.
        /// </summary>
        public static Styles BuildMenuItemStyles(IServiceProvider prov) {
            var ret = new Styles();
            PopulateMenuItemStyles(prov, ret);
            return ret;
        }
        public static void PopulateProgressBarStyles(IServiceProvider prov, Styles ob) {
            XamlIlContext.Context<Styles> pctx = CreateContext(prov, global::XamlIlXmlNamespaceInfoProvider.Singleton, "avares://MaterialXamlToolKit.Avalonia.LightGreen/ProgressBar.xaml", ob);
            pctx.PushParent(ob);

            Style progressBar = new Style();
            pctx.PushParent(progressBar);
            // Background and foreground are applied to the ProgressBar itself, from two different
            // shades.
            progressBar.Selector = Selectors.OfType(null, typeof(ProgressBar));
            // Background={DynamicResource LightGreenLighten3Brush}
            progressBar.Setters.Add(DynamicResourceSetter(pctx, TemplatedControl.BackgroundProperty, "LightGreenLighten3Brush"));
            // Foreground={DynamicResource LightGreenDarken3Brush}
            progressBar.Setters.Add(DynamicResourceSetter(pctx, TemplatedControl.ForegroundProperty, "LightGreenDarken3Brush"));
            pctx.PopParent();
            ob.Add(progressBar);

            Style indicator = new Style();
            pctx.PushParent(indicator);
            // Reads as ProgressBar /template/ Border without a name, so every Border in the
            // template, not one named part, gets this background.
            indicator.Selector = Selectors.OfType(Selectors.Template(Selectors.OfType(null, typeof(ProgressBar))), typeof(Border));
            // Background={DynamicResource LightGreenBrush}
            indicator.Setters.Add(DynamicResourceSetter(pctx, Border.BackgroundProperty, "LightGreenBrush"));
            pctx.PopParent();
            ob.Add(indicator);

            pctx.PopParent();
            // Same closing order as the menu styles: the outer pop first, then completion of the
            // name scope.
            pctx.AvaloniaNameScope.Complete();
        }
        public static Styles BuildProgressBarStyles(IServiceProvider prov) {
            var ret = new Styles();
            PopulateProgressBarStyles(prov, ret);
            return ret;
        }
        public static void PopulateRadioButtonStyles(IServiceProvider prov, Styles ob) {
            XamlIlContext.Context<Styles> pctx = CreateContext(prov, global::XamlIlXmlNamespaceInfoProvider.Singleton, "avares://MaterialXamlToolKit.Avalonia.LightGreen/RadioButton.xaml", ob);
            pctx.PushParent(ob);

            Style pointerOverBorder = new Style();
            pctx.PushParent(pointerOverBorder);
            // Colours the stroke of the Ellipse named border while the pointer is over the
            // RadioButton.
            pointerOverBorder.Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(RadioButton)), ":pointerover")), typeof(Ellipse)), "border");
            // Stroke={DynamicResource LightGreenBrush}
            pointerOverBorder.Setters.Add(DynamicResourceSetter(pctx, Shape.StrokeProperty, "LightGreenBrush"));
            pctx.PopParent();
            ob.Add(pointerOverBorder);

            Style checkedBorder = new Style();
            pctx.PushParent(checkedBorder);
            // Uses the same stroke as the hover style, so a checked button keeps the green ring
            // after the pointer leaves.
            checkedBorder.Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(RadioButton)), ":checked")), typeof(Ellipse)), "border");
            // Stroke={DynamicResource LightGreenBrush}
            checkedBorder.Setters.Add(DynamicResourceSetter(pctx, Shape.StrokeProperty, "LightGreenBrush"));
            pctx.PopParent();
            ob.Add(checkedBorder);

            Style checkMark = new Style();
            pctx.PushParent(checkMark);
            // Fills the Ellipse named checkMark only while the RadioButton has :checked, and the
            // Ellipse named border is left to the two styles above.
            checkMark.Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(RadioButton)), ":checked")), typeof(Ellipse)), "checkMark");
            // Fill={DynamicResource LightGreenBrush}
            checkMark.Setters.Add(DynamicResourceSetter(pctx, Shape.FillProperty, "LightGreenBrush"));
            pctx.PopParent();
            ob.Add(checkMark);

            Style ripple = new Style();
            pctx.PushParent(ripple);
            // Matches in every state, so the Ellipse named ripple always carries the fill,
            // whatever the button's pseudo-classes.
            ripple.Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType(null, typeof(RadioButton))), typeof(Ellipse)), "ripple");
            // Fill={DynamicResource LightGreenBrush}
            ripple.Setters.Add(DynamicResourceSetter(pctx, Shape.FillProperty, "LightGreenBrush"));
            pctx.PopParent();
            ob.Add(ripple);

            pctx.PopParent();
            pctx.AvaloniaNameScope.Complete();
        }
        /// <summary>
        /// Like the other Build methods, this hands back a fresh collection filled by its Populate
        /// counterpart.
        /// </summary>
        public static Styles BuildRadioButtonStyles(IServiceProvider prov) {
            var ret = new Styles();
            PopulateRadioButtonStyles(prov, ret);
            return ret;
        }
    }
}
