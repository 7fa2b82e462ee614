/*
 * Builds Avalonia style sets that color Button, ButtonSpinner, Calendar and CalendarButton
 * controls from brush resources looked up by key, plus a few parsed named colors. Each control has
 * a Populate method that appends Style objects to a Styles collection the caller supplies, and a
 * Create method that makes an empty collection, fills it through the matching Populate and returns
 * it. Populate never clears its target, so calling it twice on one collection adds each style
 * twice. Several selectors reach into control templates, so they match only when the applied
 * template contains those parts.
 */
using System;
using System.ComponentModel;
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
    internal partial class ControlStyles
    {
        /// <summary>
        /// Adds three button styles: a base look, a pressed-state background on the template's
        /// ContentPresenter, and a disabled text color.
        /// </summary>
        public static void PopulateButtonStyles(IServiceProvider serviceProvider, Styles rootInstance)
        {
            // Each DynamicResourceExtension resolves its key against the resources in scope at
            // runtime rather than here, so the brushes follow later changes to those resources.
            rootInstance.Add(new Style(x => x.OfType<Button>())
            {
                Setters =
                {
                    new Setter(TemplatedControl.BackgroundProperty, new DynamicResourceExtension("DeepPurpleBrush")),
                    new Setter(TextBlock.ForegroundProperty, Brush.Parse("White")),
                },
            });
            // Targets the ContentPresenter inside the button's template instead of the Button
            // itself, so it matches only while the button carries the :pressed pseudo-class and
            // its template contains a ContentPresenter.
            rootInstance.Add(new Style(x => x.OfType<Button>().Class(":pressed").Template().OfType<ContentPresenter>())
            {
                Setters =
                {
                    new Setter(ContentPresenter.BackgroundProperty, new DynamicResourceExtension("DeepPurpleBrush")),
                },
            });
            // Added after the base button style, so when a disabled button matches both styles
            // this Black foreground comes later than the base White.
            rootInstance.Add(new Style(x => x.OfType<Button>().Class(":disabled"))
            {
                Setters =
                {
                    new Setter(TextBlock.ForegroundProperty, Brush.Parse("Black")),
                },
            });
        }

        /// <summary>
        /// Returns a new collection holding only the button styles; callers that already have a
        /// Styles can call PopulateButtonStyles directly to add to it instead.
        /// </summary>
        public static Styles CreateButtonStyles(IServiceProvider serviceProvider)
        {
            var rootInstance = new Styles();
            PopulateButtonStyles(serviceProvider, rootInstance);
            return rootInstance;
        }

        /// <summary>
        /// Adds ButtonSpinner styles for the outer border's hover, focus and error states, the
        /// spinner's own base colors, and its repeat buttons.
        /// </summary>
        public static void PopulateButtonSpinnerStyles(IServiceProvider serviceProvider, Styles rootInstance)
        {
            // The three state styles all target the template Border named "border"; a template
            // without a Border of that name gets no state-dependent border color.
            rootInstance.Add(new Style(x => x.OfType<ButtonSpinner>().Class(":pointerover").Template().OfType<Border>().Name("border"))
            {
                Setters =
                {
                    new Setter(Border.BorderBrushProperty, new DynamicResourceExtension("ThemeBorderHighBrush")),
                },
            });
            rootInstance.Add(new Style(x => x.OfType<ButtonSpinner>().Class(":focus").Template().OfType<Border>().Name("border"))
            {
                Setters =
                {
                    new Setter(Border.BorderBrushProperty, new DynamicResourceExtension("ThemeBorderHighBrush")),
                },
            });
            rootInstance.Add(new Style(x => x.OfType<ButtonSpinner>().Class(":error").Template().OfType<Border>().Name("border"))
            {
                Setters =
                {
                    new Setter(Border.BorderBrushProperty, new DynamicResourceExtension("ErrorBrush")),
                },
            });
            // Targets the ButtonSpinner itself, not its template Border, so it does not compete
            // with the three state styles above.
            rootInstance.Add(new Style(x => x.OfType<ButtonSpinner>())
            {
                Setters =
                {
                    new Setter(TemplatedControl.BackgroundProperty, Brush.Parse("Transparent")),
                    new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("ThemeBorderMidBrush")),
                },
            });
            // Applies to every RepeatButton inside the spinner's template, which covers the
            // spinner's increment and decrement buttons when the template uses RepeatButton for
            // them.
            rootInstance.Add(new Style(x => x.OfType<ButtonSpinner>().Template().OfType<RepeatButton>().Class(":pointerover"))
            {
                Setters =
                {
                    new Setter(TemplatedControl.BackgroundProperty, new DynamicResourceExtension("DeepPurpleLighten1Brush")),
                    new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("DeepPurpleLighten1Brush")),
                },
            });
            rootInstance.Add(new Style(x => x.OfType<ButtonSpinner>().Template().OfType<RepeatButton>())
            {
                Setters =
                {
                    new Setter(TemplatedControl.BackgroundProperty, new DynamicResourceExtension("DeepPurpleLighten3Brush")),
                    new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("DeepPurpleLighten1Brush")),
                },
            });
        }

        /// <summary>
        /// Same pattern as CreateButtonStyles: a fresh collection filled by the matching Populate
        /// method.
        /// </summary>
        public static Styles CreateButtonSpinnerStyles(IServiceProvider serviceProvider)
        {
            var rootInstance = new Styles();
            PopulateButtonSpinnerStyles(serviceProvider, rootInstance);
            return rootInstance;
        }

        /// <summary>
        /// Gives a calendar a grey border that switches to the lighter purple brush while the
        /// pointer is over it.
        /// </summary>
        public static void PopulateCalendarStyles(IServiceProvider serviceProvider, Styles rootInstance)
        {
            rootInstance.Add(new Style(x => x.OfType<Calendar>())
            {
                Setters =
                {
                    new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("GreyLighten1Brush")),
                },
            });
            rootInstance.Add(new Style(x => x.OfType<Calendar>().Class(":pointerover"))
            {
                Setters =
                {
                    new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("DeepPurpleLighten1Brush")),
                },
            });
        }

        /// <summary>
        /// Returns a fresh collection holding only the two calendar styles.
        /// </summary>
        public static Styles CreateCalendarStyles(IServiceProvider serviceProvider)
        {
            var rootInstance = new Styles();
            PopulateCalendarStyles(serviceProvider, rootInstance);
            return rootInstance;
        }

        /// <summary>
        /// Adds CalendarButton styles: a stroke for the template's focus rectangle and a matching
        /// light purple background and border.
        /// </summary>
        public static void PopulateCalendarButtonStyles(IServiceProvider serviceProvider, Styles rootInstance)
        {
            // Matches only a Rectangle named "FocusVisual" in the CalendarButton template;
            // Shape.StrokeProperty colors its outline.
            rootInstance.Add(new Style(x => x.OfType<CalendarButton>().Template().OfType<Rectangle>().Name("FocusVisual"))
            {
                Setters =
                {
                    new Setter(Shape.StrokeProperty, new DynamicResourceExtension("DeepPurpleBrush")),
                },
            });
            rootInstance.Add(new Style(x => x.OfType<CalendarButton>())
            {
                Setters =
                {
                    new Setter(TemplatedControl.BackgroundProperty, new DynamicResourceExtension("DeepPurpleLighten3Brush")),
                    new Setter(TemplatedControl.BorderBrushProperty, new DynamicResourceExtension("DeepPurpleLighten3Brush")),
                },
            });
        }

        /// <summary>
        /// Returns a fresh collection holding only the calendar button styles.
        /// </summary>
        public static Styles CreateCalendarButtonStyles(IServiceProvider serviceProvider)
        {
            var rootInstance = new Styles();
            PopulateCalendarButtonStyles(serviceProvider, rootInstance);
            return rootInstance;
        }
    }
}
