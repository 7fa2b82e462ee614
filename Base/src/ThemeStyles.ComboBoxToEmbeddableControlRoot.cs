/*
 * Builds the Avalonia style objects for ComboBox, ComboBoxItem, ContentControl, ContextMenu,
 * DataValidationErrors, CalendarDatePicker and EmbeddableControlRoot. Each Create method allocates
 * an empty Styles or Style and passes it to its Populate method. Populate opens a XamlIlContext
 * tied to an avares URI, points RootObject and IntermediateRoot at that instance, sets a type
 * selector and appends setters. Setter values are parsed constants, dynamic resource lookups
 * resolved through the context, or control templates whose content a separate builder's Build
 * method produces later. Within each Populate method every PushParent has a matching PopParent, so
 * the context's parent stack ends at the depth it started.
 */
using System;

namespace CompiledAvaloniaXaml
{
    internal partial class ThemeStyles
    {
        /// <summary>
        /// Returns a new Styles filled by PopulateBaseStyles; the caller owns the returned
        /// collection, and sp is passed through unchanged as the service provider for that
        /// population.
        /// </summary>
        public static Avalonia.Styling.Styles CreateBaseStyles(IServiceProvider sp)
        {
            var obj = new Avalonia.Styling.Styles();
            PopulateBaseStyles(sp, obj);
            return obj;
        }
        /// <summary>
        /// Appends one Style to rootInstance that targets ComboBox and has four setters: border
        /// brush, border thickness, padding and template. The collection is not cleared first, so
        /// calling this twice on the same instance adds two identical styles.
        /// </summary>
        public static void PopulateComboBoxStyles(IServiceProvider sp, global::Avalonia.Styling.Styles rootInstance)
        {
            // The context carries sp, the namespace info provider and the avares URI of the
            // resource these styles belong to; every markup extension and deferred template below
            // is given this same context.
            var context1 = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, @"avares://MaterialXamlToolKit.Avalonia/ComboBox.xaml");
            // RootObject and IntermediateRoot both point at the instance being filled, so lookups
            // that walk up to the root reach this Styles rather than some outer object.
            context1.RootObject = rootInstance;
            context1.IntermediateRoot = rootInstance;
            // obj1, obj2 and obj3 all refer to rootInstance; obj1 receives the finished style,
            // obj2 is what goes on the parent stack.
            var obj1 = (global::Avalonia.Styling.Styles)rootInstance;
            var obj2 = (global::Avalonia.Styling.Styles)rootInstance;
            // Pushed so the dynamic resource lookups further down see the Styles as an ancestor;
            // the matching PopParent closes the outer block.
            context1.PushParent(obj2);
            var obj3 = (global::Avalonia.Styling.Styles)obj2;
            {
                var obj4 = new global::Avalonia.Styling.Style();
                {
                    var obj5 = (global::Avalonia.Styling.Style)obj4;
                    // The new Style is pushed while its setters are built and popped only after
                    // the last setter is added.
                    context1.PushParent(obj5);
                    // OfType with a null previous selector yields a selector for controls whose
                    // type is exactly ComboBox; OfType does not match subclasses.
                    var prop1 = global::Avalonia.Styling.Selectors.OfType(default(global::Avalonia.Styling.Selector), typeof(global::Avalonia.Controls.ComboBox));
                    obj5.Selector = prop1;
                    var obj6 = (global::Avalonia.Styling.Style)obj5;
                    var obj7 = new global::Avalonia.Styling.Setter();
                    {
                        var obj8 = (global::Avalonia.Styling.Setter)obj7;
                        // Each non-constant setter is pushed for the duration of its own value
                        // resolution, so the parent chain reads Styles, Style, Setter when the
                        // resource extension runs.
                        context1.PushParent(obj8);
                        var prop2 = global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty;
                        obj8.Property = prop2;
                        var obj9 = (global::Avalonia.Styling.Setter)obj8;
                        // ProvideTargetProperty names the setter property being filled only while
                        // ProvideValue runs; it is reset to null right after so a later extension
                        // cannot see a stale target name.
                        context1.ProvideTargetProperty = "Value";
                        // The dynamic resource extension returns a value that follows the
                        // ThemeBorderMidBrush resource, so replacing that resource later changes
                        // the border brush without rebuilding the style.
                        var prop3 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"ThemeBorderMidBrush").ProvideValue(context1);
                        context1.ProvideTargetProperty = null;
                        obj9.Value = prop3;
                        context1.PopParent();
                    }
                    // The setter is added to the style only after its Property and Value are both
                    // set and it has been popped.
                    var prop4 = (global::Avalonia.Styling.SetterBase)obj7;
                    obj6.Setters.Add(prop4);
                    var obj10 = (global::Avalonia.Styling.Style)obj5;
                    var obj11 = new global::Avalonia.Styling.Setter();
                    {
                        var obj12 = (global::Avalonia.Styling.Setter)obj11;
                        context1.PushParent(obj12);
                        var prop5 = global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty;
                        obj12.Property = prop5;
                        var obj13 = (global::Avalonia.Styling.Setter)obj12;
                        context1.ProvideTargetProperty = "Value";
                        // Same pattern as the border brush: ThemeBorderThickness is looked up
                        // dynamically rather than fixed here.
                        var prop6 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"ThemeBorderThickness").ProvideValue(context1);
                        context1.ProvideTargetProperty = null;
                        obj13.Value = prop6;
                        context1.PopParent();
                    }
                    var prop7 = (global::Avalonia.Styling.SetterBase)obj11;
                    obj10.Setters.Add(prop7);
                    // Constant values need no context, so this setter is built inline with no
                    // push; Thickness.Parse of "4" gives a uniform thickness of 4 on all four
                    // sides.
                    var prop8 = (global::Avalonia.Styling.SetterBase)new global::Avalonia.Styling.Setter()
                    {Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty, Value = global::Avalonia.Thickness.Parse((@"4"))};
                    var obj14 = (global::Avalonia.Styling.Style)obj5;
                    obj14.Setters.Add(prop8);
                    var obj15 = (global::Avalonia.Styling.Style)obj5;
                    var obj16 = new global::Avalonia.Styling.Setter();
                    {
                        var obj17 = (global::Avalonia.Styling.Setter)obj16;
                        context1.PushParent(obj17);
                        // The template setter nests a ControlTemplate inside the setter, so both
                        // are pushed in turn and popped in reverse order.
                        var prop9 = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
                        obj17.Property = prop9;
                        var obj18 = (global::Avalonia.Styling.Setter)obj17;
                        var obj19 = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
                        {
                            var obj20 = (global::Avalonia.Markup.Xaml.Templates.ControlTemplate)obj19;
                            context1.PushParent(obj20);
                            // DeferredTransformationFactoryV1 wraps ComboBoxTemplateBuilder.Build
                            // together with context1, so the template's visual tree is created
                            // when the template is applied to a control, not during this method.
                            obj20.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(new global::System.Func<IServiceProvider, global::System.Object>(ComboBoxTemplateBuilder.Build), context1);
                            context1.PopParent();
                        }
                        obj18.Value = obj19;
                        context1.PopParent();
                    }
                    var prop10 = (global::Avalonia.Styling.SetterBase)obj16;
                    obj15.Setters.Add(prop10);
                    context1.PopParent();
                }
                // The style joins the root collection only after all four setters are in place;
                // within a Styles collection, a later style of equal specificity overrides an
                // earlier one, so insertion order matters.
                var prop11 = (global::Avalonia.Styling.IStyle)obj4;
                obj1.Add(prop11);
                context1.PopParent();
            }
            // The cast gives null when the root is not a StyledElement, and then no name scope is
            // attached; Complete is still called so the scope accepts no further registrations.
            var elem1 = (object)obj1 as global::Avalonia.StyledElement;
            if (elem1 != null)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(elem1, context1.AvaloniaNameScope);
            }
            context1.AvaloniaNameScope.Complete();
        }
        /// <summary>
        /// Returns a new Styles holding the single ComboBox style from PopulateComboBoxStyles.
        /// </summary>
        public static Avalonia.Styling.Styles CreateComboBoxStyles(IServiceProvider sp)
        {
            var obj = new Avalonia.Styling.Styles();
            PopulateComboBoxStyles(sp, obj);
            return obj;
        }
        /// <summary>
        /// Appends one Style targeting ComboBoxItem with padding, alignment and template setters.
        /// No parent is pushed at any point, and no dynamic resources are used, so context1 serves
        /// only the deferred template and the name scope.
        /// </summary>
        public static void PopulateComboBoxItemStyles(IServiceProvider sp, global::Avalonia.Styling.Styles rootInstance)
        {
            var context1 = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, @"avares://MaterialXamlToolKit.Avalonia/ComboBoxItem.xaml");
            context1.RootObject = rootInstance;
            context1.IntermediateRoot = rootInstance;
            var obj1 = (global::Avalonia.Styling.Styles)rootInstance;
            var obj2 = (global::Avalonia.Styling.Styles)rootInstance;
            var obj3 = (global::Avalonia.Styling.Styles)obj2;
            {
                // The selector is set in the object initializer, exactly as OfType(ComboBoxItem)
                // with no preceding selector.
                var obj4 = new global::Avalonia.Styling.Style()
                    {Selector = global::Avalonia.Styling.Selectors.OfType(default(global::Avalonia.Styling.Selector), typeof(global::Avalonia.Controls.ComboBoxItem))};
                {
                    var obj5 = (global::Avalonia.Styling.Style)obj4;
                    // "2" parses to a thickness of 2 on every side of the item.
                    var prop1 = (global::Avalonia.Styling.SetterBase)new global::Avalonia.Styling.Setter()
                    {Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty, Value = global::Avalonia.Thickness.Parse((@"2"))};
                    obj5.Setters.Add(prop1);
                    var obj6 = (global::Avalonia.Styling.Style)obj4;
                    // Stretch makes each item take the full width available to it, while the next
                    // setter keeps the item's content against the left edge inside that width.
                    var prop2 = (global::Avalonia.Styling.SetterBase)new global::Avalonia.Styling.Setter()
                    {Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty, Value = global::Avalonia.Layout.HorizontalAlignment.Stretch};
                    obj6.Setters.Add(prop2);
                    var obj7 = (global::Avalonia.Styling.Style)obj4;
                    var prop3 = (global::Avalonia.Styling.SetterBase)new global::Avalonia.Styling.Setter()
                    {Property = global::Avalonia.Controls.ContentControl.HorizontalContentAlignmentProperty, Value = global::Avalonia.Layout.HorizontalAlignment.Left};
                    obj7.Setters.Add(prop3);
                    // The template setter, the ControlTemplate and its deferred content are all
                    // built in one expression; ComboBoxItemTemplateBuilder.Build runs only when
                    // the template is applied.
                    var obj8 = (global::Avalonia.Styling.SetterBase)new global::Avalonia.Styling.Setter()
                    {Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate()
                    {Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(new global::System.Func<IServiceProvider, global::System.Object>(ComboBoxItemTemplateBuilder.Build), context1)}};
                    var obj9 = (global::Avalonia.Styling.Style)obj4;
                    obj9.Setters.Add(obj8);
                }
                var obj10 = (global::Avalonia.Styling.IStyle)obj4;
                obj3.Add(obj10);
            }
            // Same name scope handling as the ComboBox styles: attach if the root is a
            // StyledElement, then always complete the scope.
            var elem1 = (object)obj1 as global::Avalonia.StyledElement;
            if (elem1 != null)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(elem1, context1.AvaloniaNameScope);
            }
            context1.AvaloniaNameScope.Complete();
        }
        /// <summary>
        /// Returns a new Styles holding the single ComboBoxItem style.
        /// </summary>
        public static Avalonia.Styling.Styles CreateComboBoxItemStyles(IServiceProvider sp)
        {
            var obj = new Avalonia.Styling.Styles();
            PopulateComboBoxItemStyles(sp, obj);
            return obj;
        }
        /// <summary>
        /// Fills a single Style, not a Styles collection: the selector is set on rootInstance
        /// itself and the only setter is the ContentControl template. No parent is pushed and no
        /// name scope is completed here.
        /// </summary>
        public static void PopulateContentControlStyle(IServiceProvider sp, global::Avalonia.Styling.Style rootInstance)
        {
            var context1 = new global::XamlIlContext.Context<global::Avalonia.Styling.Style>(sp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, @"avares://MaterialXamlToolKit.Avalonia/ContentControl.xaml");
            context1.RootObject = rootInstance;
            context1.IntermediateRoot = rootInstance;
            var obj1 = (global::Avalonia.Styling.Style)rootInstance;
            {
                // OfType matches ContentControl exactly, so controls of derived types are not
                // picked up by this selector.
                var prop1 = global::Avalonia.Styling.Selectors.OfType(default(global::Avalonia.Styling.Selector), typeof(global::Avalonia.Controls.ContentControl));
                obj1.Selector = prop1;
                var prop2 = (global::Avalonia.Styling.SetterBase)new global::Avalonia.Styling.Setter()
                {Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate()
                {Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(new global::System.Func<IServiceProvider, global::System.Object>(ContentControlTemplateBuilder.Build), context1)}};
                obj1.Setters.Add(prop2);
            }
        }
        /// <summary>
        /// Returns a new Style configured by PopulateContentControlStyle.
        /// </summary>
        public static Avalonia.Styling.Style CreateContentControlStyle(IServiceProvider sp)
        {
            var obj = new Avalonia.Styling.Style();
            PopulateContentControlStyle(sp, obj);
            return obj;
        }
        /// <summary>
        /// Configures rootInstance as the ContextMenu style: border brush from a dynamic resource,
        /// constant border thickness and padding, font size from a dynamic resource, regular
        /// weight, and a deferred template.
        /// </summary>
        public static void PopulateContextMenuStyle(IServiceProvider sp, global::Avalonia.Styling.Style rootInstance)
        {
            var context1 = new global::XamlIlContext.Context<global::Avalonia.Styling.Style>(sp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, @"avares://MaterialXamlToolKit.Avalonia/ContextMenu.xaml");
            context1.RootObject = rootInstance;
            context1.IntermediateRoot = rootInstance;
            var obj1 = (global::Avalonia.Styling.Style)rootInstance;
            {
                var obj2 = (global::Avalonia.Styling.Style)obj1;
                // The root Style itself is pushed because it is the parent of every setter built
                // below; it is popped once the template setter has been added.
                context1.PushParent(obj2);
                var prop1 = global::Avalonia.Styling.Selectors.OfType(default(global::Avalonia.Styling.Selector), typeof(global::Avalonia.Controls.ContextMenu));
                obj2.Selector = prop1;
                var obj3 = (global::Avalonia.Styling.Style)obj2;
                var obj4 = new global::Avalonia.Styling.Setter();
                {
                    var obj5 = (global::Avalonia.Styling.Setter)obj4;
                    context1.PushParent(obj5);
                    var prop2 = global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty;
                    obj5.Property = prop2;
                    var obj6 = (global::Avalonia.Styling.Setter)obj5;
                    context1.ProvideTargetProperty = "Value";
                    // ThemeBorderMidBrush is resolved dynamically, the same resource key the
                    // ComboBox and CalendarDatePicker styles use for their borders.
                    var prop3 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"ThemeBorderMidBrush").ProvideValue(context1);
                    context1.ProvideTargetProperty = null;
                    obj6.Value = prop3;
                    context1.PopParent();
                }
                var prop4 = (global::Avalonia.Styling.SetterBase)obj4;
                obj3.Setters.Add(prop4);
                var obj7 = (global::Avalonia.Styling.Style)obj2;
                // "1" parses to a uniform border thickness of 1.
                var prop5 = (global::Avalonia.Styling.SetterBase)new global::Avalonia.Styling.Setter()
                {Property = global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty, Value = global::Avalonia.Thickness.Parse((@"1"))};
                obj7.Setters.Add(prop5);
                // A two-part value sets horizontal then vertical: "4,2" gives left and right 4 and
                // top and bottom 2.
                var prop6 = (global::Avalonia.Styling.SetterBase)new global::Avalonia.Styling.Setter()
                {Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty, Value = global::Avalonia.Thickness.Parse((@"4,2"))};
                obj7.Setters.Add(prop6);
                var obj8 = (global::Avalonia.Styling.Style)obj2;
                var obj9 = new global::Avalonia.Styling.Setter();
                {
                    var obj10 = (global::Avalonia.Styling.Setter)obj9;
                    context1.PushParent(obj10);
                    // FontSize and FontWeight are registered by TextBlock as inheritable text
                    // properties, so setting them on the menu gives descendants without their own
                    // value these settings.
                    var prop7 = global::Avalonia.Controls.TextBlock.FontSizeProperty;
                    obj10.Property = prop7;
                    var obj11 = (global::Avalonia.Styling.Setter)obj10;
                    context1.ProvideTargetProperty = "Value";
                    // FontSizeNormal is looked up dynamically, so a changed resource resizes menu
                    // text without rebuilding the style.
                    var prop8 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"FontSizeNormal").ProvideValue(context1);
                    context1.ProvideTargetProperty = null;
                    obj11.Value = prop8;
                    context1.PopParent();
                }
                var prop9 = (global::Avalonia.Styling.SetterBase)obj9;
                obj8.Setters.Add(prop9);
                // A constant value, so the setter is created inline with no push or resource
                // lookup.
                var prop10 = (global::Avalonia.Styling.SetterBase)new global::Avalonia.Styling.Setter()
                {Property = global::Avalonia.Controls.TextBlock.FontWeightProperty, Value = global::Avalonia.Media.FontWeight.Regular};
                var obj12 = (global::Avalonia.Styling.Style)obj2;
                obj12.Setters.Add(prop10);
                // ContextMenuTemplateBuilder.Build is deferred with context1 and runs when the
                // template is applied.
                var prop11 = (global::Avalonia.Styling.SetterBase)new global::Avalonia.Styling.Setter()
                {Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate()
                {Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(new global::System.Func<IServiceProvider, global::System.Object>(ContextMenuTemplateBuilder.Build), context1)}};
                var obj13 = (global::Avalonia.Styling.Style)obj2;
                obj13.Setters.Add(prop11);
                context1.PopParent();
            }
        }
        /// <summary>
        /// Returns a new Style configured by PopulateContextMenuStyle.
        /// </summary>
        public static Avalonia.Styling.Style CreateContextMenuStyle(IServiceProvider sp)
        {
            var obj = new Avalonia.Styling.Style();
            PopulateContextMenuStyle(sp, obj);
            return obj;
        }
        /// <summary>
        /// Configures rootInstance as the DataValidationErrors style with two template setters: a
        /// ControlTemplate for the control itself and a DataTemplate for its ErrorTemplate
        /// property.
        /// </summary>
        public static void PopulateDataValidationErrorsStyle(IServiceProvider sp, global::Avalonia.Styling.Style rootInstance)
        {
            var context1 = new global::XamlIlContext.Context<global::Avalonia.Styling.Style>(sp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, @"avares://MaterialXamlToolKit.Avalonia/DataValidationErrors.xaml");
            context1.RootObject = rootInstance;
            context1.IntermediateRoot = rootInstance;
            var obj1 = (global::Avalonia.Styling.Style)rootInstance;
            var obj2 = (global::Avalonia.Styling.Style)rootInstance;
            // obj1 and obj2 are the same Style, so setting the selector through obj1 after pushing
            // obj2 changes the object already on the stack.
            context1.PushParent(obj2);
            {
                // OfType matches DataValidationErrors exactly, not derived types.
                var prop1 = global::Avalonia.Styling.Selectors.OfType(default(global::Avalonia.Styling.Selector), typeof(global::Avalonia.Controls.DataValidationErrors));
                obj1.Selector = prop1;
                var obj4 = (global::Avalonia.Styling.Style)obj2;
                var obj5 = new global::Avalonia.Styling.Setter();
                {
                    var obj6 = (global::Avalonia.Styling.Setter)obj5;
                    context1.PushParent(obj6);
                    var prop2 = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
                    obj6.Property = prop2;
                    var obj7 = (global::Avalonia.Styling.Setter)obj6;
                    var obj8 = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
                    {
                        var obj9 = (global::Avalonia.Markup.Xaml.Templates.ControlTemplate)obj8;
                        context1.PushParent(obj9);
                        // DataValidationErrorsTemplateBuilder.Build is deferred with context1 and
                        // builds the control's visual tree when the template is applied.
                        obj9.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(new global::System.Func<IServiceProvider, global::System.Object>(DataValidationErrorsTemplateBuilder.Build), context1);
                        context1.PopParent();
                    }
                    obj7.Value = obj8;
                    context1.PopParent();
                }
                var prop3 = (global::Avalonia.Styling.SetterBase)obj5;
                obj4.Setters.Add(prop3);
                var obj10 = (global::Avalonia.Styling.Style)obj2;
                var obj11 = new global::Avalonia.Styling.Setter();
                {
                    var obj12 = (global::Avalonia.Styling.Setter)obj11;
                    context1.PushParent(obj12);
                    // ErrorTemplate takes a DataTemplate, not a ControlTemplate, so it is the
                    // template used to display error data rather than to build the control.
                    var prop4 = global::Avalonia.Controls.DataValidationErrors.ErrorTemplateProperty;
                    obj12.Property = prop4;
                    var obj13 = (global::Avalonia.Styling.Setter)obj12;
                    var obj14 = new global::Avalonia.Markup.Xaml.Templates.DataTemplate();
                    {
                        var obj15 = (global::Avalonia.Markup.Xaml.Templates.DataTemplate)obj14;
                        context1.PushParent(obj15);
                        // DataValidationErrorDataTemplateBuilder.Build is deferred with context1,
                        // so its content is created only when an error template is used.
                        obj15.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(new global::System.Func<IServiceProvider, global::System.Object>(DataValidationErrorDataTemplateBuilder.Build), context1);
                        context1.PopParent();
                    }
                    obj13.Value = obj14;
                    context1.PopParent();
                }
                var prop5 = (global::Avalonia.Styling.SetterBase)obj11;
                obj10.Setters.Add(prop5);
                // Balances the push of the root Style made before the selector was set.
                context1.PopParent();
            }
        }
        public static Avalonia.Styling.Style CreateDataValidationErrorsStyle(IServiceProvider sp)
        {
            var obj = new Avalonia.Styling.Style();
            PopulateDataValidationErrorsStyle(sp, obj);
            return obj;
        }
        /// <summary>
        /// Appends two styles to rootInstance: a base CalendarDatePicker style with background,
        /// border, padding and template, then a style for the picker's inner text box while the
        /// picker has the :focus class.
        /// </summary>
        public static void PopulateDatePickerStyles(IServiceProvider sp, global::Avalonia.Styling.Styles rootInstance)
        {
            var context1 = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, @"avares://MaterialXamlToolKit.Avalonia/DatePicker.xaml");
            context1.RootObject = rootInstance;
            context1.IntermediateRoot = rootInstance;
            var obj1 = (global::Avalonia.Styling.Styles)rootInstance;
            var obj2 = (global::Avalonia.Styling.Styles)rootInstance;
            context1.PushParent(obj2);
            // obj3 and obj4 both alias rootInstance; the base style is added through obj4 and the
            // focus style through obj3, so both land in the same collection, base first.
            var obj3 = (global::Avalonia.Styling.Styles)obj2;
            var obj4 = (global::Avalonia.Styling.Styles)obj2;
            {
                var obj5 = new global::Avalonia.Styling.Style();
                {
                    var obj6 = (global::Avalonia.Styling.Style)obj5;
                    context1.PushParent(obj6);
                    // OfType with no preceding selector matches CalendarDatePicker exactly.
                    var prop1 = global::Avalonia.Styling.Selectors.OfType(default(global::Avalonia.Styling.Selector), typeof(global::Avalonia.Controls.CalendarDatePicker));
                    obj6.Selector = prop1;
                    var obj7 = (global::Avalonia.Styling.Style)obj6;
                    var obj8 = new global::Avalonia.Styling.Setter();
                    {
                        var obj9 = (global::Avalonia.Styling.Setter)obj8;
                        context1.PushParent(obj9);
                        var prop2 = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                        obj9.Property = prop2;
                        var obj10 = (global::Avalonia.Styling.Setter)obj9;
                        context1.ProvideTargetProperty = "Value";
                        // ThemeBackgroundBrush is resolved dynamically, so a changed resource
                        // updates the picker background without rebuilding the style.
                        var prop3 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"ThemeBackgroundBrush").ProvideValue(context1);
                        context1.ProvideTargetProperty = null;
                        obj10.Value = prop3;
                        context1.PopParent();
                    }
                    var prop4 = (global::Avalonia.Styling.SetterBase)obj8;
                    obj7.Setters.Add(prop4);
                    var obj11 = (global::Avalonia.Styling.Style)obj6;
                    var obj12 = new global::Avalonia.Styling.Setter();
                    {
                        var obj13 = (global::Avalonia.Styling.Setter)obj12;
                        context1.PushParent(obj13);
                        var prop5 = global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty;
                        obj13.Property = prop5;
                        var obj14 = (global::Avalonia.Styling.Setter)obj13;
                        context1.ProvideTargetProperty = "Value";
                        var prop6 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"ThemeBorderMidBrush").ProvideValue(context1);
                        context1.ProvideTargetProperty = null;
                        obj14.Value = prop6;
                        context1.PopParent();
                    }
                    var prop7 = (global::Avalonia.Styling.SetterBase)obj12;
                    obj11.Setters.Add(prop7);
                    var obj15 = (global::Avalonia.Styling.Style)obj6;
                    var obj16 = new global::Avalonia.Styling.Setter();
                    {
                        var obj17 = (global::Avalonia.Styling.Setter)obj16;
                        context1.PushParent(obj17);
                        var prop8 = global::Avalonia.Controls.Primitives.TemplatedControl.BorderThicknessProperty;
                        obj17.Property = prop8;
                        var obj18 = (global::Avalonia.Styling.Setter)obj17;
                        context1.ProvideTargetProperty = "Value";
                        var prop9 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"ThemeBorderThickness").ProvideValue(context1);
                        context1.ProvideTargetProperty = null;
                        obj18.Value = prop9;
                        context1.PopParent();
                    }
                    var prop10 = (global::Avalonia.Styling.SetterBase)obj16;
                    obj15.Setters.Add(prop10);
                    // "4" parses to a uniform padding of 4, the same as the ComboBox style.
                    var prop11 = (global::Avalonia.Styling.SetterBase)new global::Avalonia.Styling.Setter()
                    {Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty, Value = global::Avalonia.Thickness.Parse((@"4"))};
                    var obj19 = (global::Avalonia.Styling.Style)obj6;
                    obj19.Setters.Add(prop11);
                    var obj20 = (global::Avalonia.Styling.Style)obj6;
                    var obj21 = new global::Avalonia.Styling.Setter();
                    {
                        var obj22 = (global::Avalonia.Styling.Setter)obj21;
                        context1.PushParent(obj22);
                        var prop12 = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
                        obj22.Property = prop12;
                        var obj23 = (global::Avalonia.Styling.Setter)obj22;
                        var obj24 = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
                        {
                            var obj25 = (global::Avalonia.Markup.Xaml.Templates.ControlTemplate)obj24;
                            context1.PushParent(obj25);
                            // DatePickerTemplateBuilder.Build is deferred with context1 and runs
                            // when the template is applied to a picker.
                            obj25.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(new global::System.Func<IServiceProvider, global::System.Object>(DatePickerTemplateBuilder.Build), context1);
                            context1.PopParent();
                        }
                        obj23.Value = obj24;
                        context1.PopParent();
                    }
                    var prop13 = (global::Avalonia.Styling.SetterBase)obj21;
                    obj20.Setters.Add(prop13);
                    context1.PopParent();
                }
                var prop14 = (global::Avalonia.Styling.IStyle)obj5;
                // The base style is added before the focus style is built, which gives the focus
                // style the later position in the collection.
                obj4.Add(prop14);
                var obj26 = new global::Avalonia.Styling.Style();
                {
                    var obj27 = (global::Avalonia.Styling.Style)obj26;
                    context1.PushParent(obj27);
                    // Built inside out: OfType(CalendarDatePicker), then the ":focus"
                    // pseudo-class, then Template to step into the control's template, then
                    // OfType(TextBox), then Name "PART_TextBox". It matches only a TextBox named
                    // PART_TextBox inside the template of a focused CalendarDatePicker.
                    var prop15 = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(default(global::Avalonia.Styling.Selector), typeof(global::Avalonia.Controls.CalendarDatePicker)), @":focus")), typeof(global::Avalonia.Controls.TextBox)), @"PART_TextBox");
                    obj27.Selector = prop15;
                    var obj28 = (global::Avalonia.Styling.Style)obj27;
                    var obj29 = new global::Avalonia.Styling.Setter();
                    {
                        var obj30 = (global::Avalonia.Styling.Setter)obj29;
                        context1.PushParent(obj30);
                        var prop16 = global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty;
                        obj30.Property = prop16;
                        var obj31 = (global::Avalonia.Styling.Setter)obj30;
                        context1.ProvideTargetProperty = "Value";
                        // While the picker has focus, the inner text box gets
                        // ThemeBorderHighBrush; once the :focus class is gone this setter stops
                        // applying and the text box falls back to whatever other value it has.
                        var prop17 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"ThemeBorderHighBrush").ProvideValue(context1);
                        context1.ProvideTargetProperty = null;
                        obj31.Value = prop17;
                        context1.PopParent();
                    }
                    var prop18 = (global::Avalonia.Styling.SetterBase)obj29;
                    obj28.Setters.Add(prop18);
                    context1.PopParent();
                }
                var prop19 = (global::Avalonia.Styling.IStyle)obj26;
                // Added after the base style, so it is the second entry in the collection.
                obj3.Add(prop19);
                context1.PopParent();
            }
            // Same name scope handling as the other Styles roots: attach if the root is a
            // StyledElement, then complete the scope.
            var elem1 = (object)obj1 as global::Avalonia.StyledElement;
            if (elem1 != null)
            {
                global::Avalonia.Controls.NameScope.SetNameScope(elem1, context1.AvaloniaNameScope);
            }
            context1.AvaloniaNameScope.Complete();
        }
        /// <summary>
        /// Returns a new Styles holding both CalendarDatePicker styles.
        /// </summary>
        public static Avalonia.Styling.Styles CreateDatePickerStyles(IServiceProvider sp)
        {
            var obj = new Avalonia.Styling.Styles();
            PopulateDatePickerStyles(sp, obj);
            return obj;
        }
        /// <summary>
        /// Configures rootInstance as the EmbeddableControlRoot style: background and font size
        /// from dynamic resources, plus a deferred template.
        /// </summary>
        public static void PopulateEmbeddableControlRootStyle(IServiceProvider sp, global::Avalonia.Styling.Style rootInstance)
        {
            var context1 = new global::XamlIlContext.Context<global::Avalonia.Styling.Style>(sp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, @"avares://MaterialXamlToolKit.Avalonia/EmbeddableControlRoot.xaml");
            context1.RootObject = rootInstance;
            context1.IntermediateRoot = rootInstance;
            var obj1 = (global::Avalonia.Styling.Style)rootInstance;
            var obj2 = (global::Avalonia.Styling.Style)rootInstance;
            // The root Style is pushed before the selector and setters are built and popped after
            // the template setter is added.
            context1.PushParent(obj2);
            {
                // The target type comes from the Avalonia.Controls.Embedding namespace; OfType
                // matches it exactly.
                var prop1 = global::Avalonia.Styling.Selectors.OfType(default(global::Avalonia.Styling.Selector), typeof(global::Avalonia.Controls.Embedding.EmbeddableControlRoot));
                obj1.Selector = prop1;
                var obj4 = (global::Avalonia.Styling.Style)obj2;
                var obj5 = new global::Avalonia.Styling.Setter();
                {
                    var obj6 = (global::Avalonia.Styling.Setter)obj5;
                    context1.PushParent(obj6);
                    var prop2 = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
                    obj6.Property = prop2;
                    var obj7 = (global::Avalonia.Styling.Setter)obj6;
                    context1.ProvideTargetProperty = "Value";
                    // Uses the same ThemeBackgroundBrush resource key as the CalendarDatePicker
                    // background.
                    var prop3 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"ThemeBackgroundBrush").ProvideValue(context1);
                    context1.ProvideTargetProperty = null;
                    obj7.Value = prop3;
                    context1.PopParent();
                }
                var prop4 = (global::Avalonia.Styling.SetterBase)obj5;
                obj4.Setters.Add(prop4);
                var obj8 = (global::Avalonia.Styling.Style)obj2;
                var obj9 = new global::Avalonia.Styling.Setter();
                {
                    var obj10 = (global::Avalonia.Styling.Setter)obj9;
                    context1.PushParent(obj10);
                    // The property is taken from TemplatedControl here, while the ContextMenu
                    // style takes FontSizeProperty from TextBlock; both are resolved from the
                    // FontSizeNormal resource.
                    var prop5 = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty;
                    obj10.Property = prop5;
                    var obj11 = (global::Avalonia.Styling.Setter)obj10;
                    context1.ProvideTargetProperty = "Value";
                    var prop6 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"FontSizeNormal").ProvideValue(context1);
                    context1.ProvideTargetProperty = null;
                    obj11.Value = prop6;
                    context1.PopParent();
                }
                var prop7 = (global::Avalonia.Styling.SetterBase)obj9;
                obj8.Setters.Add(prop7);
                var prop8 = (global::Avalonia.Styling.SetterBase)new global::Avalonia.Styling.Setter()
                {Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty, Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate()
                {Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(new global::System.Func<IServiceProvider, global::System.Object>(EmbeddableControlRootTemplateBuilder.Build), context1)}};
                var obj12 = (global::Avalonia.Styling.Style)obj2;
                obj12.Setters.Add(prop8);
                context1.PopParent();
            }
        }
        /// <summary>
        /// Returns a new Style configured by PopulateEmbeddableControlRootStyle.
        /// </summary>
        public static Avalonia.Styling.Style CreateEmbeddableControlRootStyle(IServiceProvider sp)
        {
            var obj = new Avalonia.Styling.Style();
            PopulateEmbeddableControlRootStyle(sp, obj);
            return obj;
        }
    }
}
