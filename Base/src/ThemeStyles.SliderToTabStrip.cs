/*
 * Builds Avalonia styles in code for the Slider, TabControl, TabItem and TabStrip controls. Each
 * Populate method fills a Styles collection that the caller passes in, and the matching Create
 * method wraps it around a new, empty collection. Each Populate method opens a context that holds
 * the service provider and the resource URI of its XAML source. It adds styles whose selectors and
 * setters are built directly, and hands that context to deferred template builders. Dynamic
 * resource setters resolve while their owners sit on the context's parent stack, so every push
 * there must be matched by a pop. Each method finishes by completing the context's name scope.
 */
#pragma warning disable 1416, 1591
namespace CompiledAvaloniaXaml {
    internal partial class ThemeStyles {
        
        /// <summary>
        /// Adds five slider styles in order: horizontal, vertical, the inner track, the
        /// repeat-track buttons and the increase button. Later styles take precedence over earlier
        /// ones when both match and set the same property, so the order of the styles.Add calls
        /// matters.
        /// </summary>
        public static void PopulateSliderStyles(global::System.IServiceProvider isp, global::Avalonia.Styling.Styles styles) {
            // This context is also handed to every deferred template builder below, so the
            // templates built later resolve against the same root and service provider.
            global::XamlIlContext.Context<global::Avalonia.Styling.Styles> context = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>(isp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia/Slider.xaml");
            // RootObject and IntermediateRoot both point at the collection being filled, so any
            // lookup that walks up to the root reaches this Styles instance.
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            // The collection is the outermost parent; its matching pop comes after the last style
            // is added, so every push between here and there must be popped before that point.
            context.PushParent(styles);
            // The :horizontal pseudo-class follows the slider's orientation, so this style and the
            // vertical one never apply to the same slider at once.
            global::Avalonia.Styling.Style horizontalStyle = new global::Avalonia.Styling.Style(){
                Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.Slider)), ":horizontal"),
            };
            // A horizontal slider is at least 40 wide and 20 tall; the vertical style swaps these
            // to 20 by 40, so the long side follows the orientation.
            global::Avalonia.Styling.SetterBase setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Layout.Layoutable.MinWidthProperty,
                Value = 40d,
            };
            horizontalStyle.Setters.Add(setter);
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Layout.Layoutable.MinHeightProperty,
                Value = 20d,
            };
            horizontalStyle.Setters.Add(setter);
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate(){
                    // DeferredTransformationFactoryV1 wraps the builder so the template's visual
                    // tree is created when the template is applied to a slider, not while the
                    // styles are built. The horizontal and vertical styles differ only in this
                    // builder and in their minimum sizes.
                    Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(global::CompiledAvaloniaXaml.ThemeStyles.SliderHorizontalTemplateFactory.Build, context),
                },
            };
            horizontalStyle.Setters.Add(setter);
            styles.Add(horizontalStyle);
            global::Avalonia.Styling.Style verticalStyle = new global::Avalonia.Styling.Style(){
                Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.Slider)), ":vertical"),
            };
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Layout.Layoutable.MinWidthProperty,
                Value = 20d,
            };
            verticalStyle.Setters.Add(setter);
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Layout.Layoutable.MinHeightProperty,
                Value = 40d,
            };
            verticalStyle.Setters.Add(setter);
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate(){
                    Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(global::CompiledAvaloniaXaml.ThemeStyles.SliderVerticalTemplateFactory.Build, context),
                },
            };
            verticalStyle.Setters.Add(setter);
            styles.Add(verticalStyle);
            global::Avalonia.Styling.Style trackStyle = new global::Avalonia.Styling.Style(){
                // Matches only a Track named PART_Track inside a Slider's template. If the
                // template builders rename that part, these bindings stop applying.
                Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.Slider))), typeof(global::Avalonia.Controls.Primitives.Track)), "PART_Track"),
            };
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.Track.MinimumProperty,
                Value = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.Track.MinimumProperty).ProvideValue()
            };
            trackStyle.Setters.Add(setter);
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.Track.MaximumProperty,
                Value = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.Track.MaximumProperty).ProvideValue()
            };
            trackStyle.Setters.Add(setter);
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.Track.ValueProperty,
                Value = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.Track.ValueProperty){
                    // TwoWay lets a value changed inside the track, for example by dragging, flow
                    // back to the Slider's Value; Minimum and Maximum only need to flow one way.
                    Mode = global::Avalonia.Data.BindingMode.TwoWay,
                }.ProvideValue()
            };
            trackStyle.Setters.Add(setter);
            styles.Add(trackStyle);
            // This style is built step by step rather than with an initializer, because its
            // Foreground setter uses a dynamic resource that is resolved while the style is on the
            // parent stack.
            global::Avalonia.Styling.Style repeatTrackStyle = new global::Avalonia.Styling.Style();
            context.PushParent(repeatTrackStyle);
            // Matches every RepeatButton with the repeattrack class inside a Slider's template,
            // whatever its name.
            repeatTrackStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.Slider))), typeof(global::Avalonia.Controls.RepeatButton)), "repeattrack");
            global::Avalonia.Styling.Setter foregroundSetter = new global::Avalonia.Styling.Setter();
            context.PushParent(foregroundSetter);
            foregroundSetter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
            // The brush is looked up by the key ThemeBorderLowBrush as a dynamic resource, so it
            // follows later changes to that resource rather than being read once.
            global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension foregroundResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ThemeBorderLowBrush");
            // ProvideTargetProperty names the setter member being filled only while the extension
            // runs. It is cleared right after, so a later ProvideValue call does not see a stale
            // target.
            context.ProvideTargetProperty = "Value";
            foregroundSetter.Value = foregroundResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            // Pops only the setter; the style stays on the stack until its template setter has
            // been added.
            context.PopParent();
            repeatTrackStyle.Setters.Add(foregroundSetter);
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate(){
                    // Both repeat-track buttons get their content from this builder, with the same
                    // deferred, per-application creation as the slider templates.
                    Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(global::CompiledAvaloniaXaml.ThemeStyles.SliderRepeatTrackTemplateFactory.Build, context),
                },
            };
            repeatTrackStyle.Setters.Add(setter);
            // Balances the push of repeatTrackStyle before it is added to the collection.
            context.PopParent();
            styles.Add(repeatTrackStyle);
            global::Avalonia.Styling.Style increaseButtonStyle = new global::Avalonia.Styling.Style();
            context.PushParent(increaseButtonStyle);
            // Requires both the name PART_IncreaseButton and the repeattrack class, so only that
            // one repeat button gets the transparent background. Other repeat-track buttons keep
            // the settings from the previous style.
            increaseButtonStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.Slider))), typeof(global::Avalonia.Controls.RepeatButton)), "PART_IncreaseButton"), "repeattrack");
            global::Avalonia.Styling.Setter backgroundSetter = new global::Avalonia.Styling.Setter();
            context.PushParent(backgroundSetter);
            backgroundSetter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
            // BrushConverter parses the named colour Transparent with invariant culture, and the
            // result is cast to IBrush for the setter.
            backgroundSetter.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(context, global::System.Globalization.CultureInfo.InvariantCulture, "Transparent");
            context.PopParent();
            increaseButtonStyle.Setters.Add(backgroundSetter);
            context.PopParent();
            styles.Add(increaseButtonStyle);
            // Final pop, balancing the push of the collection itself.
            context.PopParent();
            
            // The name scope is attached only when the root is a StyledElement at run time;
            // otherwise this step is skipped and the scope is only completed.
            if ((object)styles is global::Avalonia.StyledElement styledElement) {
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            
            // Marks the name scope complete once all styles are in place; this runs whether or not
            // the scope was attached above.
            context.AvaloniaNameScope.Complete();
        }
        
        /// <summary>
        /// Allocates an empty Styles, fills it through PopulateSliderStyles and returns it. Call
        /// Populate directly to fill a collection that already exists.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateSliderStyles(global::System.IServiceProvider isp) {
            var styles = new global::Avalonia.Styling.Styles();
            PopulateSliderStyles(isp, styles);
            return styles;
        }
        
        /// <summary>
        /// Adds a base template style for every TabControl, then a padding style and a
        /// PART_ItemsPresenter dock style for each of the four TabStripPlacement values. Left and
        /// Right also get a vertical WrapPanel. No setter here uses a markup extension, so nothing
        /// is pushed onto the context's parent stack.
        /// </summary>
        public static void PopulateTabControlStyles(global::System.IServiceProvider isp, global::Avalonia.Styling.Styles styles) {
            global::XamlIlContext.Context<global::Avalonia.Styling.Styles> context = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>(isp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia/TabControl.xaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            // Matches every TabControl; the placement styles added after it only refine layout and
            // padding.
            global::Avalonia.Styling.Style tabControlStyle = new global::Avalonia.Styling.Style(){
                Selector = global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)),
            };
            global::Avalonia.Styling.SetterBase setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate(){
                    // TabControlTemplateFactory builds the template content lazily, each time the
                    // template is applied.
                    Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(global::CompiledAvaloniaXaml.ThemeStyles.TabControlTemplateFactory.Build, context),
                },
            };
            tabControlStyle.Setters.Add(setter);
            styles.Add(tabControlStyle);
            global::Avalonia.Styling.Style topPaddingStyle = new global::Avalonia.Styling.Style(){
                // PropertyEquals matches only while TabStripPlacement equals Dock.Top, so changing
                // the placement at run time moves a control from one group of styles to another.
                Selector = global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)), global::Avalonia.Controls.TabControl.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Top),
            };
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty,
                Value = global::Avalonia.Thickness.Parse("0 4 0 0")
            };
            topPaddingStyle.Setters.Add(setter);
            styles.Add(topPaddingStyle);
            global::Avalonia.Styling.Style topDockStyle = new global::Avalonia.Styling.Style(){
                // Sets DockPanel.Dock on the template part named PART_ItemsPresenter so the
                // headers dock to the top. This attached value has an effect only if that
                // presenter's parent in the template is a DockPanel.
                Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)), global::Avalonia.Controls.TabControl.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Top)), typeof(global::Avalonia.Controls.Presenters.ItemsPresenter)), "PART_ItemsPresenter"),
            };
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.DockPanel.DockProperty,
                Value = global::Avalonia.Controls.Dock.Top,
            };
            topDockStyle.Setters.Add(setter);
            styles.Add(topDockStyle);
            global::Avalonia.Styling.Style bottomDockStyle = new global::Avalonia.Styling.Style(){
                // Same rule as the top case, but for placement Bottom, so the presenter docks to
                // the bottom edge.
                Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)), global::Avalonia.Controls.TabControl.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Bottom)), typeof(global::Avalonia.Controls.Presenters.ItemsPresenter)), "PART_ItemsPresenter"),
            };
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.DockPanel.DockProperty,
                Value = global::Avalonia.Controls.Dock.Bottom,
            };
            bottomDockStyle.Setters.Add(setter);
            styles.Add(bottomDockStyle);
            global::Avalonia.Styling.Style bottomPaddingStyle = new global::Avalonia.Styling.Style(){
                Selector = global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)), global::Avalonia.Controls.TabControl.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Bottom),
            };
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty,
                Value = global::Avalonia.Thickness.Parse("0 0 0 4")
            };
            bottomPaddingStyle.Setters.Add(setter);
            styles.Add(bottomPaddingStyle);
            global::Avalonia.Styling.Style leftDockStyle = new global::Avalonia.Styling.Style(){
                // For placement Left the headers dock to the left edge of the template's panel.
                Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)), global::Avalonia.Controls.TabControl.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Left)), typeof(global::Avalonia.Controls.Presenters.ItemsPresenter)), "PART_ItemsPresenter"),
            };
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.DockPanel.DockProperty,
                Value = global::Avalonia.Controls.Dock.Left,
            };
            leftDockStyle.Setters.Add(setter);
            styles.Add(leftDockStyle);
            global::Avalonia.Styling.Style leftPanelStyle = new global::Avalonia.Styling.Style(){
                // Child selects a WrapPanel that is a direct child of the Left-placed
                // PART_ItemsPresenter, and making it vertical stacks the headers in a column. Top
                // and Bottom get no such style, so their WrapPanel keeps its own orientation.
                Selector = global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)), global::Avalonia.Controls.TabControl.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Left)), typeof(global::Avalonia.Controls.Presenters.ItemsPresenter)), "PART_ItemsPresenter")), typeof(global::Avalonia.Controls.WrapPanel)),
            };
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.WrapPanel.OrientationProperty,
                Value = global::Avalonia.Layout.Orientation.Vertical,
            };
            leftPanelStyle.Setters.Add(setter);
            styles.Add(leftPanelStyle);
            global::Avalonia.Styling.Style leftPaddingStyle = new global::Avalonia.Styling.Style(){
                Selector = global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)), global::Avalonia.Controls.TabControl.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Left),
            };
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty,
                Value = global::Avalonia.Thickness.Parse("4 0 0 0")
            };
            leftPaddingStyle.Setters.Add(setter);
            styles.Add(leftPaddingStyle);
            global::Avalonia.Styling.Style rightDockStyle = new global::Avalonia.Styling.Style(){
                // For placement Right the headers dock to the right edge.
                Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)), global::Avalonia.Controls.TabControl.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Right)), typeof(global::Avalonia.Controls.Presenters.ItemsPresenter)), "PART_ItemsPresenter"),
            };
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.DockPanel.DockProperty,
                Value = global::Avalonia.Controls.Dock.Right,
            };
            rightDockStyle.Setters.Add(setter);
            styles.Add(rightDockStyle);
            global::Avalonia.Styling.Style rightPanelStyle = new global::Avalonia.Styling.Style(){
                // Mirrors the left case: the headers for a right-hand strip also stack vertically.
                Selector = global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)), global::Avalonia.Controls.TabControl.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Right)), typeof(global::Avalonia.Controls.Presenters.ItemsPresenter)), "PART_ItemsPresenter")), typeof(global::Avalonia.Controls.WrapPanel)),
            };
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.WrapPanel.OrientationProperty,
                Value = global::Avalonia.Layout.Orientation.Vertical,
            };
            rightPanelStyle.Setters.Add(setter);
            styles.Add(rightPanelStyle);
            global::Avalonia.Styling.Style rightPaddingStyle = new global::Avalonia.Styling.Style(){
                Selector = global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)), global::Avalonia.Controls.TabControl.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Right),
            };
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty,
                Value = global::Avalonia.Thickness.Parse("0 0 4 0")
            };
            rightPaddingStyle.Setters.Add(setter);
            styles.Add(rightPaddingStyle);
            
            // The name scope is attached only if the root turns out to be a StyledElement, as in
            // the slider method.
            if ((object)styles is global::Avalonia.StyledElement styledElement) {
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            
            // Completed after all placement styles are added.
            context.AvaloniaNameScope.Complete();
        }
        
        /// <summary>
        /// Creates a new Styles and fills it through PopulateTabControlStyles.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateTabControlStyles(global::System.IServiceProvider isp) {
            var styles = new global::Avalonia.Styling.Styles();
            PopulateTabControlStyles(isp, styles);
            return styles;
        }
        
        /// <summary>
        /// Adds a base TabItem style, a :disabled style and a Right-placement style, in that order.
        /// The Right style comes after the base one, so for an item placed Right its Right content
        /// alignment wins over the base Left.
        /// </summary>
        public static void PopulateTabItemStyles(global::System.IServiceProvider isp, global::Avalonia.Styling.Styles styles) {
            global::XamlIlContext.Context<global::Avalonia.Styling.Styles> context = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>(isp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia/TabItem.xaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            // Pushes the collection itself; the pop that balances it comes after the last style is
            // added.
            context.PushParent(styles);
            // Built step by step because its first setter resolves a dynamic resource while the
            // style is on the parent stack.
            global::Avalonia.Styling.Style tabItemStyle = new global::Avalonia.Styling.Style();
            context.PushParent(tabItemStyle);
            tabItemStyle.Selector = global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabItem));
            global::Avalonia.Styling.Setter fontSizeSetter = new global::Avalonia.Styling.Setter();
            context.PushParent(fontSizeSetter);
            fontSizeSetter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty;
            // FontSizeLarge is resolved as a dynamic resource, so tab headers follow later changes
            // to that value.
            global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension fontSizeResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("FontSizeLarge");
            context.ProvideTargetProperty = "Value";
            fontSizeSetter.Value = fontSizeResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            tabItemStyle.Setters.Add(fontSizeSetter);
            global::Avalonia.Styling.Setter setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.ContentControl.HorizontalContentAlignmentProperty,
                Value = global::Avalonia.Layout.HorizontalAlignment.Left,
            };
            tabItemStyle.Setters.Add(setter);
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty,
                Value = global::Avalonia.Thickness.Parse("8")
            };
            tabItemStyle.Setters.Add(setter);
            // Here the setter and the template are both pushed onto the parent stack before the
            // content builder receives the context. They are popped in reverse order: template
            // first, then setter, then style.
            global::Avalonia.Styling.Setter templateSetter = new global::Avalonia.Styling.Setter();
            context.PushParent(templateSetter);
            templateSetter.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
            global::Avalonia.Markup.Xaml.Templates.ControlTemplate template = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
            context.PushParent(template);
            // TabItemContentTemplateFactory builds the item's visual tree each time the template
            // is applied.
            template.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(global::CompiledAvaloniaXaml.ThemeStyles.TabItemContentTemplateFactory.Build, context);
            context.PopParent();
            templateSetter.Value = template;
            context.PopParent();
            tabItemStyle.Setters.Add(templateSetter);
            context.PopParent();
            styles.Add(tabItemStyle);
            global::Avalonia.Styling.Style disabledStyle = new global::Avalonia.Styling.Style();
            context.PushParent(disabledStyle);
            // The :disabled pseudo-class is present only while the item is disabled, so the
            // opacity change goes away again when the item is re-enabled.
            disabledStyle.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabItem)), ":disabled");
            global::Avalonia.Styling.Setter opacitySetter = new global::Avalonia.Styling.Setter();
            context.PushParent(opacitySetter);
            opacitySetter.Property = global::Avalonia.Visual.OpacityProperty;
            // ThemeDisabledOpacity is looked up dynamically by key, like the font size above.
            global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension opacityResource = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension("ThemeDisabledOpacity");
            context.ProvideTargetProperty = "Value";
            opacitySetter.Value = opacityResource.ProvideValue(context);
            context.ProvideTargetProperty = null;
            context.PopParent();
            disabledStyle.Setters.Add(opacitySetter);
            context.PopParent();
            styles.Add(disabledStyle);
            global::Avalonia.Styling.Style rightStripStyle = new global::Avalonia.Styling.Style(){
                // Matches on the item's own TabStripPlacement property, not on the TabControl's;
                // only Right gets an override here.
                Selector = global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabItem)), global::Avalonia.Controls.TabItem.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Right),
            };
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.ContentControl.HorizontalContentAlignmentProperty,
                Value = global::Avalonia.Layout.HorizontalAlignment.Right,
            };
            rightStripStyle.Setters.Add(setter);
            styles.Add(rightStripStyle);
            // Balances the push of the collection at the start of the method.
            context.PopParent();
            
            // The name scope is attached only for a StyledElement root; it is completed either
            // way.
            if ((object)styles is global::Avalonia.StyledElement styledElement) {
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            
            context.AvaloniaNameScope.Complete();
        }
        
        /// <summary>
        /// Creates a new Styles and fills it through PopulateTabItemStyles.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateTabItemStyles(global::System.IServiceProvider isp) {
            var styles = new global::Avalonia.Styling.Styles();
            PopulateTabItemStyles(isp, styles);
            return styles;
        }
        
        /// <summary>
        /// Adds two TabStrip styles: one gives every TabStrip its template and items panel, the
        /// other sets a margin on each TabStripItem directly under a TabStrip. Like the TabControl
        /// method, it never pushes onto the parent stack.
        /// </summary>
        public static void PopulateTabStripStyles(global::System.IServiceProvider isp, global::Avalonia.Styling.Styles styles) {
            global::XamlIlContext.Context<global::Avalonia.Styling.Styles> context = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>(isp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia/TabStrip.xaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            global::Avalonia.Styling.Style tabStripStyle = new global::Avalonia.Styling.Style(){
                Selector = global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.Primitives.TabStrip)),
            };
            global::Avalonia.Styling.SetterBase setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate(){
                    // TabStripTemplateFactory supplies the strip's template content, which is
                    // built when the template is applied.
                    Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(global::CompiledAvaloniaXaml.ThemeStyles.TabStripTemplateFactory.Build, context),
                },
            };
            tabStripStyle.Setters.Add(setter);
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.ItemsControl.ItemsPanelProperty,
                Value = new global::Avalonia.Markup.Xaml.Templates.ItemsPanelTemplate(){
                    // The items panel is also deferred, so each TabStrip gets its own panel built
                    // from TabStripItemsPanelFactory.
                    Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(global::CompiledAvaloniaXaml.ThemeStyles.TabStripItemsPanelFactory.Build, context),
                },
            };
            tabStripStyle.Setters.Add(setter);
            styles.Add(tabStripStyle);
            global::Avalonia.Styling.Style itemStyle = new global::Avalonia.Styling.Style(){
                // Child limits this style to TabStripItems whose parent is a TabStrip; items
                // nested deeper are not matched.
                Selector = global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.Primitives.TabStrip))), typeof(global::Avalonia.Controls.Primitives.TabStripItem)),
            };
            setter = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Layout.Layoutable.MarginProperty,
                Value = global::Avalonia.Thickness.Parse("16")
            };
            itemStyle.Setters.Add(setter);
            styles.Add(itemStyle);
            
            // The name scope is attached only when the root is a StyledElement at run time.
            if ((object)styles is global::Avalonia.StyledElement styledElement) {
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            
            // Completes the name scope after both styles are added.
            context.AvaloniaNameScope.Complete();
        }
        
        /// <summary>
        /// Creates a new Styles and fills it through PopulateTabStripStyles.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateTabStripStyles(global::System.IServiceProvider isp) {
            var styles = new global::Avalonia.Styling.Styles();
            PopulateTabStripStyles(isp, styles);
            return styles;
        }
    }
}
#pragma warning restore 1416, 1591
