/*
 * Builds Avalonia style sets for a light green theme: calendar day buttons, calendar header and
 * navigation buttons, check boxes and combo boxes. Each Populate method builds Style objects from
 * a selector chain plus setters and appends them, in order, to the Styles collection it is given.
 * The Create methods make an empty Styles, fill it through the matching Populate method and return
 * it. Brushes given by key are DynamicResourceExtension lookups resolved from the resources in
 * scope at run time, so they follow resource changes. Parse calls fix a color, cursor or thickness
 * once, when the style is built.
 */
using System;
using System.ComponentModel;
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

namespace CompiledAvaloniaXaml {
    internal partial class ThemeStyles {
        /// <summary>
        /// Appends five CalendarDayButton rules to rootInstance, which must not be null. Calling it
        /// twice on the same collection adds every rule a second time, because each call builds new
        /// Style objects.
        /// </summary>
        public static void PopulateCalendarDayButtonStyles(IServiceProvider serviceProvider, Styles rootInstance) {
            // The chain starts from a null selector, so it reads as plain "CalendarDayButton" and
            // matches every such button. Background and border use the same resource key, so the
            // border blends into the fill.
            Style dayButtonStyle = new Style {
                Selector = Selectors.OfType((Selector)null, typeof(CalendarDayButton))
            };
            dayButtonStyle.Setters.Add(new Setter {
                Property = TemplatedControl.BackgroundProperty,
                Value = new DynamicResourceExtension("LightGreenLighten3Brush")
            });
            dayButtonStyle.Setters.Add(new Setter {
                Property = TemplatedControl.BorderBrushProperty,
                Value = new DynamicResourceExtension("LightGreenLighten3Brush")
            });
            rootInstance.Add(dayButtonStyle);

            // Template selectors reach into the CalendarDayButton template by part name. If that
            // template renames "TodayBackground", "FocusVisual" or "PART_ContentPresenter", these rules stop
            // matching and no error is raised.
            Style todayBackgroundStyle = new Style {
                Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType((Selector)null, typeof(CalendarDayButton))), typeof(Rectangle)), "TodayBackground")
            };
            todayBackgroundStyle.Setters.Add(new Setter {
                Property = Shape.FillProperty,
                Value = new DynamicResourceExtension("LightGreenLighten1Brush")
            });
            rootInstance.Add(todayBackgroundStyle);

            // Reads as "CalendarDayButton /template/ Rectangle#FocusVisual". Only the stroke is
            // set, so the rectangle's fill still comes from the template.
            Style focusVisualStyle = new Style {
                Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.OfType((Selector)null, typeof(CalendarDayButton))), typeof(Rectangle)), "FocusVisual")
            };
            focusVisualStyle.Setters.Add(new Setter {
                Property = Shape.StrokeProperty,
                Value = new DynamicResourceExtension("LightGreenBrush")
            });
            rootInstance.Add(focusVisualStyle);

            // The ":today" pseudo-class sits before Template, so the button's state decides the
            // match while the element styled is the presenter inside its template:
            // "CalendarDayButton:today /template/ ContentPresenter#PART_ContentPresenter". White
            // is parsed once and does not follow resource changes.
            Style todayContentStyle = new Style {
                Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType((Selector)null, typeof(CalendarDayButton)), ":today")), typeof(ContentPresenter)), "PART_ContentPresenter")
            };
            todayContentStyle.Setters.Add(new Setter {
                Property = TemplatedControl.ForegroundProperty,
                Value = Brush.Parse("White")
            });
            rootInstance.Add(todayContentStyle);

            // Has the same shape but uses ":inactive". A button that is both today and inactive
            // matches both rules. This rule is added later, so its foreground is the one applied.
            Style inactiveContentStyle = new Style {
                Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType((Selector)null, typeof(CalendarDayButton)), ":inactive")), typeof(ContentPresenter)), "PART_ContentPresenter")
            };
            inactiveContentStyle.Setters.Add(new Setter {
                Property = TemplatedControl.ForegroundProperty,
                Value = new DynamicResourceExtension("ThemeForegroundLowBrush")
            });
            rootInstance.Add(inactiveContentStyle);
        }

        /// <summary>
        /// Returns a new collection on every call, so Style objects are never shared between two
        /// results.
        /// </summary>
        public static Styles CreateCalendarDayButtonStyles(IServiceProvider serviceProvider) {
            Styles rootInstance = new Styles();
            PopulateCalendarDayButtonStyles(serviceProvider, rootInstance);
            return rootInstance;
        }

        /// <summary>
        /// These rules select Buttons by style class or by name. Buttons without "CalendarHeader"
        /// or "CalendarNavigation" in Classes, and not named "PART_HeaderButton", are untouched.
        /// </summary>
        public static void PopulateCalendarItemStyles(IServiceProvider serviceProvider, Styles rootInstance) {
            Style headerStyle = new Style {
                Selector = Selectors.Class(Selectors.OfType((Selector)null, typeof(Button)), "CalendarHeader")
            };
            headerStyle.Setters.Add(new Setter {
                Property = InputElement.CursorProperty,
                Value = Cursor.Parse("Hand")
            });
            headerStyle.Setters.Add(new Setter {
                Property = TemplatedControl.BackgroundProperty,
                Value = Brush.Parse("Transparent")
            });
            // "0" parses to a uniform zero thickness on all four sides. Together with the
            // transparent background, this draws the header as bare text.
            headerStyle.Setters.Add(new Setter {
                Property = TemplatedControl.BorderThicknessProperty,
                Value = Thickness.Parse("0")
            });
            headerStyle.Setters.Add(new Setter {
                Property = TemplatedControl.ForegroundProperty,
                Value = Brush.Parse("Black")
            });
            rootInstance.Add(headerStyle);

            // Reads as "Button.CalendarHeader:pressed /template/ ContentPresenter". It keeps the
            // presenter inside the template transparent while the button is pressed.
            Style pressedHeaderStyle = new Style {
                Selector = Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.Class(Selectors.OfType((Selector)null, typeof(Button)), "CalendarHeader"), ":pressed")), typeof(ContentPresenter))
            };
            pressedHeaderStyle.Setters.Add(new Setter {
                Property = ContentPresenter.BackgroundProperty,
                Value = Brush.Parse("Transparent")
            });
            rootInstance.Add(pressedHeaderStyle);

            Style navigationStyle = new Style {
                Selector = Selectors.Class(Selectors.OfType((Selector)null, typeof(Button)), "CalendarNavigation")
            };
            // Sets a fixed size of 20 high by 28 wide. The d suffix makes the values double, the
            // type that Height and Width hold.
            navigationStyle.Setters.Add(new Setter {
                Property = Layoutable.HeightProperty,
                Value = 20d
            });
            navigationStyle.Setters.Add(new Setter {
                Property = Layoutable.WidthProperty,
                Value = 28d
            });
            rootInstance.Add(navigationStyle);

            // Child (">") matches only a Path directly under a CalendarNavigation button, not one
            // nested deeper.
            Style navigationPathStyle = new Style {
                Selector = Selectors.OfType(Selectors.Child(Selectors.Class(Selectors.OfType((Selector)null, typeof(Button)), "CalendarNavigation")), typeof(Path))
            };
            navigationPathStyle.Setters.Add(new Setter {
                Property = Shape.FillProperty,
                Value = Brush.Parse("Black")
            });
            rootInstance.Add(navigationPathStyle);

            // Applies the same Path match, limited to ":pointerover", so the arrow fill stays
            // Black while the pointer hovers.
            Style hoveredNavigationPathStyle = new Style {
                Selector = Selectors.OfType(Selectors.Child(Selectors.Class(Selectors.Class(Selectors.OfType((Selector)null, typeof(Button)), "CalendarNavigation"), ":pointerover")), typeof(Path))
            };
            hoveredNavigationPathStyle.Setters.Add(new Setter {
                Property = Shape.FillProperty,
                Value = Brush.Parse("Black")
            });
            rootInstance.Add(hoveredNavigationPathStyle);

            // This matches by name, not by class. It applies to any Button named "PART_HeaderButton",
            // and only while the pointer is over it.
            Style hoveredHeaderButtonStyle = new Style {
                Selector = Selectors.Class(Selectors.Name(Selectors.OfType((Selector)null, typeof(Button)), "PART_HeaderButton"), ":pointerover")
            };
            hoveredHeaderButtonStyle.Setters.Add(new Setter {
                Property = TemplatedControl.ForegroundProperty,
                Value = new DynamicResourceExtension("LightGreenBrush")
            });
            rootInstance.Add(hoveredHeaderButtonStyle);
        }

        /// <summary>
        /// Returns a freshly populated collection per call, like CreateCalendarDayButtonStyles.
        /// </summary>
        public static Styles CreateCalendarItemStyles(IServiceProvider serviceProvider) {
            Styles rootInstance = new Styles();
            PopulateCalendarItemStyles(serviceProvider, rootInstance);
            return rootInstance;
        }

        /// <summary>
        /// Styles parts of the CheckBox template: every Ellipse in it, and a Border named "check"
        /// whose background depends on the check state.
        /// </summary>
        public static void PopulateCheckBoxStyles(IServiceProvider serviceProvider, Styles rootInstance) {
            // Matches by type alone, so every Ellipse in the template gets this stroke and fill.
            Style ellipseStyle = new Style {
                Selector = Selectors.OfType(Selectors.Template(Selectors.OfType((Selector)null, typeof(CheckBox))), typeof(Ellipse))
            };
            ellipseStyle.Setters.Add(new Setter {
                Property = Shape.StrokeProperty,
                Value = new DynamicResourceExtension("GreyLighten3Brush")
            });
            ellipseStyle.Setters.Add(new Setter {
                Property = Shape.FillProperty,
                Value = new DynamicResourceExtension("WhiteBrush")
            });
            rootInstance.Add(ellipseStyle);

            // A CheckBox whose IsChecked is null carries neither ":checked" nor ":unchecked". In
            // that case neither rule matches, and the "check" border keeps its template
            // background.
            Style checkedStyle = new Style {
                Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType((Selector)null, typeof(CheckBox)), ":checked")), typeof(Border)), "check")
            };
            checkedStyle.Setters.Add(new Setter {
                Property = Border.BackgroundProperty,
                Value = new DynamicResourceExtension("LightGreenLighten1Brush")
            });
            rootInstance.Add(checkedStyle);

            Style uncheckedStyle = new Style {
                Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType((Selector)null, typeof(CheckBox)), ":unchecked")), typeof(Border)), "check")
            };
            uncheckedStyle.Setters.Add(new Setter {
                Property = Border.BackgroundProperty,
                Value = new DynamicResourceExtension("GreyLighten1Brush")
            });
            rootInstance.Add(uncheckedStyle);
        }

        /// <summary>
        /// Returns a freshly populated collection per call.
        /// </summary>
        public static Styles CreateCheckBoxStyles(IServiceProvider serviceProvider) {
            Styles rootInstance = new Styles();
            PopulateCheckBoxStyles(serviceProvider, rootInstance);
            return rootInstance;
        }

        /// <summary>
        /// Appends three ComboBox rules: a hover border color and two foregrounds for the drop-down
        /// ToggleButton.
        /// </summary>
        public static void PopulateComboBoxStyles(IServiceProvider serviceProvider, Styles rootInstance) {
            // Reads as "ComboBox:pointerover /template/ Border#border". It changes only the border
            // brush, and only while the pointer is over the ComboBox.
            Style hoveredBorderStyle = new Style {
                Selector = Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType((Selector)null, typeof(ComboBox)), ":pointerover")), typeof(Border)), "border")
            };
            hoveredBorderStyle.Setters.Add(new Setter {
                Property = Border.BorderBrushProperty,
                Value = new DynamicResourceExtension("LightGreenBrush")
            });
            rootInstance.Add(hoveredBorderStyle);

            // Matches every ToggleButton in the ComboBox template, whatever its state.
            Style toggleStyle = new Style {
                Selector = Selectors.OfType(Selectors.Template(Selectors.OfType((Selector)null, typeof(ComboBox))), typeof(ToggleButton))
            };
            toggleStyle.Setters.Add(new Setter {
                Property = TemplatedControl.ForegroundProperty,
                Value = new DynamicResourceExtension("LightGreenBrush")
            });
            rootInstance.Add(toggleStyle);

            // Both toggle rules match a checked ToggleButton. This rule is added after
            // toggleStyle, so White replaces LightGreenBrush while checked. Swapping the two Add
            // calls would let LightGreenBrush win.
            Style checkedToggleStyle = new Style {
                Selector = Selectors.Class(Selectors.OfType(Selectors.Template(Selectors.OfType((Selector)null, typeof(ComboBox))), typeof(ToggleButton)), ":checked")
            };
            checkedToggleStyle.Setters.Add(new Setter {
                Property = TemplatedControl.ForegroundProperty,
                Value = Brush.Parse("White")
            });
            rootInstance.Add(checkedToggleStyle);
        }
    }
}
