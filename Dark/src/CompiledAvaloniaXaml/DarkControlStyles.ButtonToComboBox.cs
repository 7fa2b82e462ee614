/*
 * Builds the dark theme's styles for Button, CheckBox and ComboBox in code, with brushes taken
 * from keyed resources. Each control has a Populate method that appends its styles in order to a
 * caller-supplied Styles collection, and a Create method that runs the Populate method on a new,
 * empty collection and returns it. Order matters: when two styles set the same property with the
 * same priority, Avalonia applies the one added later, so state styles are added after the base
 * style for their control.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    partial class DarkControlStyles
    {
        /// <summary>
        /// Appends two styles: the base Button look, then a hover override aimed at the
        /// ContentPresenter inside the button's template.
        /// </summary>
        public static void PopulateButtonStyles(IServiceProvider serviceProvider, Styles styles)
        {
            var buttonStyle = new Style();
            buttonStyle.Selector = Selectors.OfType(null, typeof(Button));
            // DynamicResourceExtension looks the brush up by key at runtime, so the button follows
            // a later change to that resource.
            buttonStyle.Setters.Add(new Setter(TemplatedControl.BackgroundProperty, new DynamicResourceExtension("GreyDarken5Brush")));
            buttonStyle.Setters.Add(new Setter(TextBlock.ForegroundProperty, new DynamicResourceExtension("BrownLighten4Brush")));
            buttonStyle.Setters.Add(new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("GreyDarken3Brush")));
            // The four values are left, top, right and bottom, giving a one-unit border on every
            // side.
            buttonStyle.Setters.Add(new Setter(TemplatedControl.BorderThicknessProperty, Thickness.Parse("1 1 1 1")));
            styles.Add(buttonStyle);

            var pointerOverStyle = new Style();
            // Matches Button:pointerover /template/ ContentPresenter, so the hover colours go on
            // the templated presenter rather than the Button itself.
            pointerOverStyle.Selector = Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(Button)), ":pointerover")), typeof(ContentPresenter));
            pointerOverStyle.Setters.Add(new Setter(ContentPresenter.BackgroundProperty, new DynamicResourceExtension("GreyDarken4Brush")));
            pointerOverStyle.Setters.Add(new Setter(ContentPresenter.BorderBrushProperty, new DynamicResourceExtension("GreyDarken2Brush")));
            styles.Add(pointerOverStyle);
        }

        /// <summary>
        /// Calling this twice returns two separate collections holding separate Style objects.
        /// </summary>
        public static Styles CreateButtonStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateButtonStyles(serviceProvider, styles);
            return styles;
        }

        /// <summary>
        /// The base style goes on the CheckBox itself. The other styles reach into its template:
        /// the Ellipse elements and the Border named "check".
        /// </summary>
        public static void PopulateCheckBoxStyles(IServiceProvider serviceProvider, Styles styles)
        {
            var checkBoxStyle = new Style();
            checkBoxStyle.Selector = Selectors.OfType(null, typeof(CheckBox));
            checkBoxStyle.Setters.Add(new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("GreyDarken2Brush")));
            checkBoxStyle.Setters.Add(new Setter(TextBlock.ForegroundProperty, new DynamicResourceExtension("BrownLighten4Brush")));
            styles.Add(checkBoxStyle);

            var ellipseStyle = new Style();
            // Has no pseudo-class, so it matches every Ellipse in the template whatever the
            // checked state.
            ellipseStyle.Selector = Selectors.OfType(Selectors.Template(Selectors.OfType(null, typeof(CheckBox))), typeof(Ellipse));
            ellipseStyle.Setters.Add(new Setter(Shape.StrokeProperty, new DynamicResourceExtension("GreyLighten3Brush")));
            ellipseStyle.Setters.Add(new Setter(Shape.FillProperty, new DynamicResourceExtension("GreyLighten2Brush")));
            styles.Add(ellipseStyle);

            var checkedStyle = new Style();
            // Matches CheckBox:checked /template/ Border#check. The element must be a Border named
            // exactly "check", or neither state style applies.
            checkedStyle.Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(CheckBox)), ":checked")), typeof(Border)), "check");
            checkedStyle.Setters.Add(new Setter(Border.BackgroundProperty, new DynamicResourceExtension("LightGreenDarken3Brush")));
            styles.Add(checkedStyle);

            var uncheckedStyle = new Style();
            // Mirrors the checked selector. A CheckBox that is neither checked nor unchecked
            // matches neither, so the Border keeps the background its template gives it.
            uncheckedStyle.Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(CheckBox)), ":unchecked")), typeof(Border)), "check");
            uncheckedStyle.Setters.Add(new Setter(Border.BackgroundProperty, new DynamicResourceExtension("GreyBrush")));
            styles.Add(uncheckedStyle);
        }

        public static Styles CreateCheckBoxStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateCheckBoxStyles(serviceProvider, styles);
            return styles;
        }

        /// <summary>
        /// Adds the base ComboBox look, then hover, toggle-state and disabled overrides. The
        /// disabled style comes last, so it wins over the hover border.
        /// </summary>
        public static void PopulateComboBoxStyles(IServiceProvider serviceProvider, Styles styles)
        {
            var comboBoxStyle = new Style();
            comboBoxStyle.Selector = Selectors.OfType(null, typeof(ComboBox));
            comboBoxStyle.Setters.Add(new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("GreyDarken2Brush")));
            comboBoxStyle.Setters.Add(new Setter(TemplatedControl.ForegroundProperty, new DynamicResourceExtension("BrownLighten4Brush")));
            // The brush is converted from the colour name once, here. Unlike the resource lookups,
            // it is a fixed value.
            comboBoxStyle.Setters.Add(new Setter(TemplatedControl.BackgroundProperty, (IBrush)new BrushConverter().ConvertFrom(null, CultureInfo.InvariantCulture, "Transparent")));
            styles.Add(comboBoxStyle);

            var pointerOverStyle = new Style();
            pointerOverStyle.Selector = Selectors.Class(Selectors.OfType(null, typeof(ComboBox)), ":pointerover");
            pointerOverStyle.Setters.Add(new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("GreyDarken1Brush")));
            styles.Add(pointerOverStyle);

            var uncheckedToggleStyle = new Style();
            // Targets the ToggleButton inside the ComboBox template and colours it by its own
            // checked state, not the ComboBox's.
            uncheckedToggleStyle.Selector = Selectors.Class(Selectors.OfType(Selectors.Template(Selectors.OfType(null, typeof(ComboBox))), typeof(ToggleButton)), ":unchecked");
            uncheckedToggleStyle.Setters.Add(new Setter(TemplatedControl.ForegroundProperty, new DynamicResourceExtension("LightGreenDarken3Brush")));
            styles.Add(uncheckedToggleStyle);

            var checkedToggleStyle = new Style();
            checkedToggleStyle.Selector = Selectors.Class(Selectors.OfType(Selectors.Template(Selectors.OfType(null, typeof(ComboBox))), typeof(ToggleButton)), ":checked");
            checkedToggleStyle.Setters.Add(new Setter(TemplatedControl.ForegroundProperty, new DynamicResourceExtension("LightGreenDarken2Brush")));
            styles.Add(checkedToggleStyle);

            var disabledStyle = new Style();
            // A disabled ComboBox under the pointer matches both this style and the hover style.
            // Because this one is added later, the GreyDarken3Brush border is the one shown.
            disabledStyle.Selector = Selectors.Class(Selectors.OfType(null, typeof(ComboBox)), ":disabled");
            disabledStyle.Setters.Add(new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("GreyDarken3Brush")));
            disabledStyle.Setters.Add(new Setter(TemplatedControl.ForegroundProperty, new DynamicResourceExtension("GreyBrush")));
            styles.Add(disabledStyle);
        }

        /// <summary>
        /// Like the other Create methods, it only wraps the matching Populate method around a new
        /// Styles collection.
        /// </summary>
        public static Styles CreateComboBoxStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateComboBoxStyles(serviceProvider, styles);
            return styles;
        }
    }
}
