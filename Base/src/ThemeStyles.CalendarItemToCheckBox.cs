/*
 * Builds Avalonia style rules in code for CalendarItem, Carousel and CheckBox, plus a disabled
 * rule for ToggleButton. Each Populate method fills a Styles or Style that the caller supplies,
 * and each Create method makes a new empty container and hands it to the matching Populate method.
 * Control templates are not built here: each template setter holds a deferred factory that passes
 * the same service provider to a separate builder's Build method when the template content is
 * needed. Wherever a part of a template has a base rule and a state rule, the state rule is added
 * after the base rule, so the later rule overrides the earlier one when both match.
 */
using System;
using Avalonia;
using Avalonia.Controls;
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
        /// Appends three styles in a fixed order: the CalendarItem template and day-title template,
        /// then DisabledVisual hidden, then DisabledVisual shown. Reordering the last two would
        /// leave the overlay hidden even in the disabled state.
        /// </summary>
        public static void PopulateCalendarItemStyles(IServiceProvider serviceProvider, Styles styles)
        {
            var calendarItemStyle = new Style
            {
                Selector = Selectors.OfType(null, typeof(CalendarItem))
            };
            // The template's content is a deferred factory rather than a built tree, so
            // CalendarItemTemplateBuilder.Build runs with the serviceProvider captured here only
            // when the template is produced.
            calendarItemStyle.Setters.Add(new Setter
            {
                Property = TemplatedControl.TemplateProperty,
                Value = new ControlTemplate
                {
                    Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(
                        new Func<IServiceProvider, object>(CalendarItemTemplateBuilder.Build), serviceProvider)
                }
            });
            calendarItemStyle.Setters.Add(new Setter
            {
                Property = CalendarItem.DayTitleTemplateProperty,
                Value = new Template
                {
                    Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(
                        new Func<IServiceProvider, object>(DayTitleTemplateBuilder.Build), serviceProvider)
                }
            });
            styles.Add(calendarItemStyle);

            // The Template step makes this match the Rectangle named DisabledVisual inside a
            // CalendarItem's own template, not a Rectangle among its content, and hides it by
            // default.
            var disabledVisualStyle = new Style
            {
                Selector = Selectors.Name(
                    Selectors.OfType(
                        Selectors.Template(Selectors.OfType(null, typeof(CalendarItem))),
                        typeof(Rectangle)),
                    "DisabledVisual")
            };
            disabledVisualStyle.Setters.Add(new Setter
            {
                Property = Visual.IsVisibleProperty,
                Value = false
            });
            styles.Add(disabledVisualStyle);

            // Same target as the rule above, but only while the CalendarItem has the
            // :calendardisabled class. Because it is added later, its true wins over the default
            // false.
            var calendarDisabledStyle = new Style
            {
                Selector = Selectors.Name(
                    Selectors.OfType(
                        Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(CalendarItem)), ":calendardisabled")),
                        typeof(Rectangle)),
                    "DisabledVisual")
            };
            calendarDisabledStyle.Setters.Add(new Setter
            {
                Property = Visual.IsVisibleProperty,
                Value = true
            });
            styles.Add(calendarDisabledStyle);
        }

        /// <summary>
        /// Returns a new Styles holding the three CalendarItem rules, in the order
        /// PopulateCalendarItemStyles adds them.
        /// </summary>
        public static Styles CreateCalendarItemStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateCalendarItemStyles(serviceProvider, styles);
            return styles;
        }

        /// <summary>
        /// Overwrites any selector the passed style already has. The setter is appended, so
        /// populating the same Style twice leaves two template setters on it.
        /// </summary>
        public static void PopulateCarouselStyle(IServiceProvider serviceProvider, Style style)
        {
            style.Selector = Selectors.OfType(null, typeof(Carousel));
            style.Setters.Add(new Setter
            {
                Property = TemplatedControl.TemplateProperty,
                Value = new ControlTemplate
                {
                    Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(
                        new Func<IServiceProvider, object>(CarouselTemplateBuilder.Build), serviceProvider)
                }
            });
        }

        public static Style CreateCarouselStyle(IServiceProvider serviceProvider)
        {
            var style = new Style();
            PopulateCarouselStyle(serviceProvider, style);
            return style;
        }

        /// <summary>
        /// Adds a base CheckBox style, two circle-margin rules keyed on :checked and :unchecked,
        /// and a pointerover overlay pair. It then adds a disabled-opacity rule that targets
        /// ToggleButton in general.
        /// </summary>
        public static void PopulateCheckBoxStyles(IServiceProvider serviceProvider, Styles styles)
        {
            var checkBoxStyle = new Style
            {
                Selector = Selectors.OfType(null, typeof(CheckBox))
            };
            checkBoxStyle.Setters.Add(new Setter
            {
                Property = TemplatedControl.BackgroundProperty,
                Value = Brush.Parse("Transparent")
            });
            // Thickness "2,1,2,1" parses as left 2, top 1, right 2, bottom 1.
            checkBoxStyle.Setters.Add(new Setter
            {
                Property = TemplatedControl.PaddingProperty,
                Value = Thickness.Parse("2,1,2,1")
            });
            checkBoxStyle.Setters.Add(new Setter
            {
                Property = ContentControl.VerticalContentAlignmentProperty,
                Value = VerticalAlignment.Center
            });
            checkBoxStyle.Setters.Add(new Setter
            {
                Property = ContentControl.HorizontalContentAlignmentProperty,
                Value = HorizontalAlignment.Left
            });
            checkBoxStyle.Setters.Add(new Setter
            {
                Property = TemplatedControl.TemplateProperty,
                Value = new ControlTemplate
                {
                    Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(
                        new Func<IServiceProvider, object>(CheckBoxTemplateBuilder.Build), serviceProvider)
                }
            });
            styles.Add(checkBoxStyle);

            // For the Ellipse named circle in the template, a checked box uses a left margin of 19
            // and an unchecked one a left margin of 3. The circle therefore sits 16 units further
            // right when checked, while the top, right and bottom margins stay 2, 3 and 2.
            var checkedCircleStyle = new Style
            {
                Selector = Selectors.Name(
                    Selectors.OfType(
                        Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(CheckBox)), ":checked")),
                        typeof(Ellipse)),
                    "circle")
            };
            checkedCircleStyle.Setters.Add(new Setter
            {
                Property = Layoutable.MarginProperty,
                Value = Thickness.Parse("19,2,3,2")
            });
            styles.Add(checkedCircleStyle);

            var uncheckedCircleStyle = new Style
            {
                Selector = Selectors.Name(
                    Selectors.OfType(
                        Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(CheckBox)), ":unchecked")),
                        typeof(Ellipse)),
                    "circle")
            };
            uncheckedCircleStyle.Setters.Add(new Setter
            {
                Property = Layoutable.MarginProperty,
                Value = Thickness.Parse("3,2,3,2")
            });
            styles.Add(uncheckedCircleStyle);

            // The Border named pointerover in the template is fully transparent by default. The
            // next rule raises it to 0.2 only while the pointer is over the CheckBox.
            var pointerOverBorderStyle = new Style
            {
                Selector = Selectors.Name(
                    Selectors.OfType(
                        Selectors.Template(Selectors.OfType(null, typeof(CheckBox))),
                        typeof(Border)),
                    "pointerover")
            };
            pointerOverBorderStyle.Setters.Add(new Setter
            {
                Property = Visual.OpacityProperty,
                Value = 0d
            });
            styles.Add(pointerOverBorderStyle);

            var pointerOverActiveStyle = new Style
            {
                Selector = Selectors.Name(
                    Selectors.OfType(
                        Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(CheckBox)), ":pointerover")),
                        typeof(Border)),
                    "pointerover")
            };
            pointerOverActiveStyle.Setters.Add(new Setter
            {
                Property = Visual.OpacityProperty,
                Value = 0.2
            });
            styles.Add(pointerOverActiveStyle);

            // Matches any ToggleButton with :disabled, which includes CheckBox because CheckBox
            // derives from ToggleButton. The opacity is a dynamic resource, looked up by the key
            // ThemeDisabledOpacity from the resources in scope and updated if that resource
            // changes.
            var disabledToggleStyle = new Style
            {
                Selector = Selectors.Class(Selectors.OfType(null, typeof(ToggleButton)), ":disabled")
            };
            disabledToggleStyle.Setters.Add(new Setter
            {
                Property = Visual.OpacityProperty,
                Value = new DynamicResourceExtension("ThemeDisabledOpacity")
            });
            styles.Add(disabledToggleStyle);
        }

        /// <summary>
        /// Returns a new Styles holding the CheckBox rules and the ToggleButton disabled rule, in
        /// the order PopulateCheckBoxStyles adds them.
        /// </summary>
        public static Styles CreateCheckBoxStyles(IServiceProvider serviceProvider)
        {
            var styles = new Styles();
            PopulateCheckBoxStyles(serviceProvider, styles);
            return styles;
        }
    }
}
