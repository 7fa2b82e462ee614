/*
 * Builds Avalonia style sets that tint calendar day buttons, calendar header and navigation
 * buttons, check boxes and combo boxes with a deep purple palette. Each Populate method appends
 * its styles to a caller-supplied Styles collection, and each Create method wraps that in a new
 * collection, so the same rules can either extend an existing set or stand alone. Most colours are
 * DynamicResourceExtension keys resolved from the resource tree at run time, while a few fixed
 * colours come from Brush.Parse. Within one method, styles are added in order, so a later rule
 * that matches the same element and property takes precedence over an earlier one.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    internal partial class ControlStyles
    {
        public static void PopulateCalendarDayButtonStyles(IServiceProvider serviceProvider, Styles styles)
        {
            // Background and border share one brush key, so the day cell's border blends into its
            // fill.
            styles.Add(new Style(x => x.OfType<CalendarDayButton>())
            {
                Setters =
                {
                    new Setter(TemplatedControl.BackgroundProperty, new DynamicResourceExtension("DeepPurpleLighten3Brush")),
                    new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("DeepPurpleLighten3Brush"))
                }
            });

            // Template() steps into the day button's control template, and Name requires the exact
            // element name, so a template without a Rectangle named TodayBackground leaves this
            // rule matching nothing.
            styles.Add(new Style(x => x.OfType<CalendarDayButton>().Template().OfType<Rectangle>().Name("TodayBackground"))
            {
                Setters =
                {
                    new Setter(Shape.FillProperty, new DynamicResourceExtension("DeepPurpleLighten1Brush"))
                }
            });

            // Only the stroke is set here, so whatever controls when FocusVisual appears is left
            // to the template.
            styles.Add(new Style(x => x.OfType<CalendarDayButton>().Template().OfType<Rectangle>().Name("FocusVisual"))
            {
                Setters =
                {
                    new Setter(Shape.StrokeProperty, new DynamicResourceExtension("DeepPurpleBrush"))
                }
            });

            // Uses a fixed white rather than a resource key, so today's number stays readable
            // against the TodayBackground fill no matter which theme resources are loaded.
            styles.Add(new Style(x => x.OfType<CalendarDayButton>().Class(":today").Template().OfType<ContentPresenter>().Name("PART_ContentPresenter"))
            {
                Setters =
                {
                    new Setter(TemplatedControl.ForegroundProperty, Brush.Parse("White"))
                }
            });

            // Only the content presenter's foreground is dimmed, and the cell background from the
            // first rule is unchanged.
            styles.Add(new Style(x => x.OfType<CalendarDayButton>().Class(":inactive").Template().OfType<ContentPresenter>().Name("PART_ContentPresenter"))
            {
                Setters =
                {
                    new Setter(TemplatedControl.ForegroundProperty, new DynamicResourceExtension("ThemeForegroundLowBrush"))
                }
            });
        }

        /// <summary>
        /// Returns a fresh collection on each call, so callers never share Styles instances.
        /// </summary>
        public static Styles CreateCalendarDayButtonStyles(IServiceProvider serviceProvider)
        {
            Styles styles = new Styles();
            PopulateCalendarDayButtonStyles(serviceProvider, styles);
            return styles;
        }

        public static void PopulateCalendarItemStyles(IServiceProvider serviceProvider, Styles styles)
        {
            // Header buttons get a hand cursor and a borderless transparent look, so they read as
            // clickable text rather than framed buttons.
            styles.Add(new Style(x => x.OfType<Button>().Class("CalendarHeader"))
            {
                Setters =
                {
                    new Setter(InputElement.CursorProperty, Cursor.Parse("Hand")),
                    new Setter(TemplatedControl.BackgroundProperty, Brush.Parse("Transparent")),
                    new Setter(TemplatedControl.BorderThicknessProperty, new Thickness(0)),
                    new Setter(TemplatedControl.ForegroundProperty, Brush.Parse("Black"))
                }
            });

            // While the header is pressed, the template's presenter keeps a transparent
            // background, so no pressed fill shows behind the header text.
            styles.Add(new Style(x => x.OfType<Button>().Class("CalendarHeader").Class(":pressed").Template().OfType<ContentPresenter>())
            {
                Setters =
                {
                    new Setter(ContentPresenter.BackgroundProperty, Brush.Parse("Transparent"))
                }
            });

            // Navigation buttons get a fixed 28 by 20 size regardless of content.
            styles.Add(new Style(x => x.OfType<Button>().Class("CalendarNavigation"))
            {
                Setters =
                {
                    new Setter(Layoutable.HeightProperty, 20d),
                    new Setter(Layoutable.WidthProperty, 28d)
                }
            });

            // Child() matches only a Path that is a direct logical child of the navigation button,
            // not one nested deeper.
            styles.Add(new Style(x => x.OfType<Button>().Class("CalendarNavigation").Child().OfType<Path>())
            {
                Setters =
                {
                    new Setter(Shape.FillProperty, Brush.Parse("Black"))
                }
            });

            styles.Add(new Style(x => x.OfType<Button>().Class("CalendarNavigation").Class(":pointerover").Child().OfType<Path>())
            {
                Setters =
                {
                    new Setter(Shape.FillProperty, Brush.Parse("Black"))
                }
            });

            // This matches by the name "PART_HeaderButton", not by class. Its selector is more specific
            // than the CalendarHeader class rule, so on hover its purple foreground overrides that
            // rule's fixed black.
            styles.Add(new Style(x => x.OfType<Button>().Name("PART_HeaderButton").Class(":pointerover"))
            {
                Setters =
                {
                    new Setter(TemplatedControl.ForegroundProperty, new DynamicResourceExtension("DeepPurpleBrush"))
                }
            });
        }

        public static Styles CreateCalendarItemStyles(IServiceProvider serviceProvider)
        {
            Styles styles = new Styles();
            PopulateCalendarItemStyles(serviceProvider, styles);
            return styles;
        }

        public static void PopulateCheckBoxStyles(IServiceProvider serviceProvider, Styles styles)
        {
            // Every Ellipse in the check box template gets a light grey stroke and a white fill in
            // all states.
            styles.Add(new Style(x => x.OfType<CheckBox>().Template().OfType<Ellipse>())
            {
                Setters =
                {
                    new Setter(Shape.StrokeProperty, new DynamicResourceExtension("GreyLighten3Brush")),
                    new Setter(Shape.FillProperty, new DynamicResourceExtension("WhiteBrush"))
                }
            });

            // The Border named check switches brush with the pseudo-classes. An indeterminate box
            // matches neither this rule nor the :unchecked one below, so its brush is left to
            // other styles.
            styles.Add(new Style(x => x.OfType<CheckBox>().Class(":checked").Template().OfType<Border>().Name("check"))
            {
                Setters =
                {
                    new Setter(Border.BackgroundProperty, new DynamicResourceExtension("DeepPurpleLighten1Brush"))
                }
            });

            styles.Add(new Style(x => x.OfType<CheckBox>().Class(":unchecked").Template().OfType<Border>().Name("check"))
            {
                Setters =
                {
                    new Setter(Border.BackgroundProperty, new DynamicResourceExtension("GreyLighten1Brush"))
                }
            });
        }

        public static Styles CreateCheckBoxStyles(IServiceProvider serviceProvider)
        {
            Styles styles = new Styles();
            PopulateCheckBoxStyles(serviceProvider, styles);
            return styles;
        }

        public static void PopulateComboBoxStyles(IServiceProvider serviceProvider, Styles styles)
        {
            // Only the hover state is styled, so at rest the border brush is whatever other styles
            // or the template give it.
            styles.Add(new Style(x => x.OfType<ComboBox>().Class(":pointerover").Template().OfType<Border>().Name("border"))
            {
                Setters =
                {
                    new Setter(Border.BorderBrushProperty, new DynamicResourceExtension("DeepPurpleBrush"))
                }
            });

            // Every ToggleButton inside the combo box template gets a purple foreground while the
            // drop-down is closed.
            styles.Add(new Style(x => x.OfType<ComboBox>().Template().OfType<ToggleButton>())
            {
                Setters =
                {
                    new Setter(TemplatedControl.ForegroundProperty, new DynamicResourceExtension("DeepPurpleBrush"))
                }
            });

            // Added after the base ToggleButton rule and matching the same element, so when the
            // toggle is checked this white foreground overrides the purple.
            styles.Add(new Style(x => x.OfType<ComboBox>().Template().OfType<ToggleButton>().Class(":checked"))
            {
                Setters =
                {
                    new Setter(TemplatedControl.ForegroundProperty, Brush.Parse("White"))
                }
            });
        }
    }
}
