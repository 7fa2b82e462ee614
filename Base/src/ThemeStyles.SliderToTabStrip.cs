#pragma warning disable 1416, 1591
namespace CompiledAvaloniaXaml {
    internal partial class ThemeStyles {
        
        public static void PopulateSliderStyles(global::System.IServiceProvider isp, global::Avalonia.Styling.Styles styles) {
            // The context carries the service provider, the document scope and the resource URI.
            // Every resource lookup and deferred template built below resolves through it.
            global::XamlIlContext.Context<global::Avalonia.Styling.Styles> context = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>(isp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia/Slider.xaml");
            // Root and intermediate root are the caller's collection, so every style below is
            // appended to it rather than to a new one.
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            global::Avalonia.Styling.Styles this_ = styles;
            global::Avalonia.Styling.Styles _ = this_;
            // The root stays pushed for the whole method and is popped just before the name scope
            // is attached. Every nested push below has to be popped before that final pop, or the
            // parent chain seen by later extensions is wrong.
            context.PushParent(_);
            global::Avalonia.Styling.Styles dk = _;
            global::Avalonia.Styling.Styles dl = _;
            // Horizontal sliders get a minimum of 40 wide by 20 high. The vertical style below
            // swaps these to 20 wide by 40 high.
            global::Avalonia.Styling.Style dm = new global::Avalonia.Styling.Style(){
                Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.Slider)), ":horizontal"),
            };
            global::Avalonia.Styling.Style dn = dm;
            global::Avalonia.Styling.Style dt = dn;
            global::Avalonia.Styling.SetterBase fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Layout.Layoutable.MinWidthProperty,
                Value = 40d,
            };
            dt.Setters.Add(fh);
            global::Avalonia.Styling.Style du = dn;
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Layout.Layoutable.MinHeightProperty,
                Value = 20d,
            };
            du.Setters.Add(fh);
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate(){
                    // The factory builds the template content each time the template is applied,
                    // not here. Because it keeps this context, the context must stay usable after
                    // this method returns.
                    Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(global::CompiledAvaloniaXaml.ThemeStyles.SliderHorizontalTemplateFactory.Build, context),
                },
            };
            dn.Setters.Add(fh);
            dl.Add(dm);
            global::Avalonia.Styling.Styles dv = dk;
            global::Avalonia.Styling.Style dw = new global::Avalonia.Styling.Style(){
                Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.Slider)), ":vertical"),
            };
            global::Avalonia.Styling.Style dx = dw;
            global::Avalonia.Styling.Style dy = dx;
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Layout.Layoutable.MinWidthProperty,
                Value = 20d,
            };
            dy.Setters.Add(fh);
            global::Avalonia.Styling.Style dz = dx;
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Layout.Layoutable.MinHeightProperty,
                Value = 40d,
            };
            dz.Setters.Add(fh);
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate(){
                    Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(global::CompiledAvaloniaXaml.ThemeStyles.SliderVerticalTemplateFactory.Build, context),
                },
            };
            dx.Setters.Add(fh);
            dv.Add(dw);
            global::Avalonia.Styling.Styles ea = dk;
            global::Avalonia.Styling.Style eb = new global::Avalonia.Styling.Style(){
                // The selector reaches through the template to the Track named PART_Track, so only
                // the track inside a Slider's own template is styled, not Track controls
                // elsewhere.
                Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.Slider))), typeof(global::Avalonia.Controls.Primitives.Track)), "PART_Track"),
            };
            global::Avalonia.Styling.Style ec = eb;
            global::Avalonia.Styling.Style ed = ec;
            // Template bindings read from the Slider whose template holds this Track, so the
            // track's range always follows the Slider's Minimum and Maximum.
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.Track.MinimumProperty,
                Value = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.Track.MinimumProperty).ProvideValue()
            };
            ed.Setters.Add(fh);
            global::Avalonia.Styling.Style ee = ec;
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.Track.MaximumProperty,
                Value = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.Track.MaximumProperty).ProvideValue()
            };
            ee.Setters.Add(fh);
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.Track.ValueProperty,
                Value = new global::Avalonia.Data.TemplateBinding(global::Avalonia.Controls.Primitives.Track.ValueProperty){
                    // TwoWay so that dragging the thumb writes the new position back to the
                    // Slider's Value. The Minimum and Maximum bindings above flow only from Slider
                    // to Track, so without this the thumb would move while Slider.Value stayed the
                    // same.
                    Mode = global::Avalonia.Data.BindingMode.TwoWay,
                }.ProvideValue()
            };
            ec.Setters.Add(fh);
            ea.Add(eb);
            global::Avalonia.Styling.Styles ef = dk;
            // The style is created before its selector is set so it can be pushed as a parent
            // while the dynamic resource below is resolved. Each push in this block must be
            // matched by a pop before the style is added to the collection.
            global::Avalonia.Styling.Style eg = new global::Avalonia.Styling.Style();
            global::Avalonia.Styling.Style eh = eg;
            context.PushParent(eh);
            // This style matches RepeatButtons carrying the repeattrack class inside a Slider's
            // template. It replaces their template and takes their foreground from the theme.
            eh.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.Slider))), typeof(global::Avalonia.Controls.RepeatButton)), "repeattrack");
            global::Avalonia.Styling.Style ei = eh;
            global::Avalonia.Styling.Style ej = eh;
            global::Avalonia.Styling.Setter ek = new global::Avalonia.Styling.Setter();
            global::Avalonia.Styling.Setter el = ek;
            context.PushParent(el);
            el.Property = global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty;
            global::Avalonia.Styling.Setter em = el;
            // A dynamic resource keeps following its key, so replacing ThemeBorderLowBrush in the
            // theme updates the track foreground without rebuilding this style.
            global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension en = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)"ThemeBorderLowBrush");
            global::XamlIlContext.Context<global::Avalonia.Styling.Styles> eo = context;
            // ProvideTargetProperty tells the extension it is filling the setter's Value. It is
            // cleared right after so a later ProvideValue on the same context does not see a stale
            // target.
            context.ProvideTargetProperty = "Value";
            global::Avalonia.Data.IBinding ep = en.ProvideValue(eo);
            context.ProvideTargetProperty = null;
            em.Value = ep;
            context.PopParent();
            fh = ek;
            ej.Setters.Add(fh);
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate(){
                    Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(global::CompiledAvaloniaXaml.ThemeStyles.SliderRepeatTrackTemplateFactory.Build, context),
                },
            };
            ei.Setters.Add(fh);
            context.PopParent();
            ef.Add(eg);
            global::Avalonia.Styling.Style eq = new global::Avalonia.Styling.Style();
            eh = eq;
            context.PushParent(eh);
            // This more specific selector adds to the repeattrack style above rather than
            // replacing it. The increase button alone gets a transparent background and keeps the
            // foreground and template set there.
            eh.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.Slider))), typeof(global::Avalonia.Controls.RepeatButton)), "PART_IncreaseButton"), "repeattrack");
            global::Avalonia.Styling.Style er = eh;
            global::Avalonia.Styling.Setter es = new global::Avalonia.Styling.Setter();
            el = es;
            context.PushParent(el);
            el.Property = global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
            // The colour name is parsed with the invariant culture so it resolves the same under
            // every system locale.
            el.Value = (global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(context, global::System.Globalization.CultureInfo.InvariantCulture, (object)"Transparent");
            context.PopParent();
            fh = es;
            er.Setters.Add(fh);
            context.PopParent();
            ef.Add(eq);
            context.PopParent();
            
            // The name scope is attached only when the root object is a StyledElement. A root of
            // any other type gets none.
            if ((object)_ is global::Avalonia.StyledElement styledElement) {
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            
            // Complete seals the scope, so it must come after everything that could register a
            // name.
            context.AvaloniaNameScope.Complete();
            return ;
        }
        
        /// <summary>
        /// Populate appends without clearing, so calling it twice on one collection would add every
        /// style twice. This builds a fresh collection each time.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateSliderStyles(global::System.IServiceProvider isp) {
            var styles = new global::Avalonia.Styling.Styles();
            PopulateSliderStyles(isp, styles);
            return styles;
        }
        
        /// <summary>
        /// No setter in this sheet calls a markup extension, and nothing is pushed onto the parent
        /// stack here.
        /// </summary>
        public static void PopulateTabControlStyles(global::System.IServiceProvider isp, global::Avalonia.Styling.Styles styles) {
            global::XamlIlContext.Context<global::Avalonia.Styling.Styles> context = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>(isp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia/TabControl.xaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            global::Avalonia.Styling.Styles this_ = styles;
            global::Avalonia.Styling.Styles _ = this_;
            global::Avalonia.Styling.Styles dk = _;
            global::Avalonia.Styling.Styles dl = _;
            // This is the base template for every TabControl. Each placement style below matches
            // exactly one TabStripPlacement value, so at most one padding and one dock setting
            // apply at a time.
            global::Avalonia.Styling.Style dm = new global::Avalonia.Styling.Style(){
                Selector = global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)),
            };
            global::Avalonia.Styling.Style dn = dm;
            global::Avalonia.Styling.Style du = dn;
            global::Avalonia.Styling.SetterBase fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate(){
                    Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(global::CompiledAvaloniaXaml.ThemeStyles.TabControlTemplateFactory.Build, context),
                },
            };
            du.Setters.Add(fh);
            dl.Add(dm);
            global::Avalonia.Styling.Styles dv = dk;
            global::Avalonia.Styling.Style dw = new global::Avalonia.Styling.Style(){
                Selector = global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)), global::Avalonia.Controls.TabControl.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Top),
            };
            global::Avalonia.Styling.Style dx = dw;
            // Thickness.Parse with four values reads left, top, right, bottom. So "0 4 0 0" leaves
            // 4 above the content, on the side where a top strip sits. The Bottom, Left and Right
            // styles below move the 4 to their own side.
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty,
                Value = global::Avalonia.Thickness.Parse("0 4 0 0")
            };
            dx.Setters.Add(fh);
            dv.Add(dw);
            global::Avalonia.Styling.Styles dy = dk;
            global::Avalonia.Styling.Style dz = new global::Avalonia.Styling.Style(){
                // The Dock attached property only takes effect if PART_ItemsPresenter's parent in
                // the template is a DockPanel.
                Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)), global::Avalonia.Controls.TabControl.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Top)), typeof(global::Avalonia.Controls.Presenters.ItemsPresenter)), "PART_ItemsPresenter"),
            };
            global::Avalonia.Styling.Style ea = dz;
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.DockPanel.DockProperty,
                Value = global::Avalonia.Controls.Dock.Top,
            };
            ea.Setters.Add(fh);
            dy.Add(dz);
            global::Avalonia.Styling.Styles eb = dk;
            global::Avalonia.Styling.Style ec = new global::Avalonia.Styling.Style(){
                Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)), global::Avalonia.Controls.TabControl.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Bottom)), typeof(global::Avalonia.Controls.Presenters.ItemsPresenter)), "PART_ItemsPresenter"),
            };
            global::Avalonia.Styling.Style ed = ec;
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.DockPanel.DockProperty,
                Value = global::Avalonia.Controls.Dock.Bottom,
            };
            ed.Setters.Add(fh);
            eb.Add(ec);
            global::Avalonia.Styling.Styles ee = dk;
            global::Avalonia.Styling.Style ef = new global::Avalonia.Styling.Style(){
                Selector = global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)), global::Avalonia.Controls.TabControl.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Bottom),
            };
            global::Avalonia.Styling.Style eg = ef;
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty,
                Value = global::Avalonia.Thickness.Parse("0 0 0 4")
            };
            eg.Setters.Add(fh);
            ee.Add(ef);
            global::Avalonia.Styling.Styles eh = dk;
            global::Avalonia.Styling.Style ei = new global::Avalonia.Styling.Style(){
                Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)), global::Avalonia.Controls.TabControl.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Left)), typeof(global::Avalonia.Controls.Presenters.ItemsPresenter)), "PART_ItemsPresenter"),
            };
            global::Avalonia.Styling.Style ej = ei;
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.DockPanel.DockProperty,
                Value = global::Avalonia.Controls.Dock.Left,
            };
            ej.Setters.Add(fh);
            eh.Add(ei);
            global::Avalonia.Styling.Styles ek = dk;
            global::Avalonia.Styling.Style el = new global::Avalonia.Styling.Style(){
                // Left and right strips turn the presenter's WrapPanel vertical so the tabs stack
                // down the side. Top and bottom have no such style and keep the WrapPanel's
                // default orientation, which is horizontal.
                Selector = global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)), global::Avalonia.Controls.TabControl.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Left)), typeof(global::Avalonia.Controls.Presenters.ItemsPresenter)), "PART_ItemsPresenter")), typeof(global::Avalonia.Controls.WrapPanel)),
            };
            global::Avalonia.Styling.Style em = el;
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.WrapPanel.OrientationProperty,
                Value = global::Avalonia.Layout.Orientation.Vertical,
            };
            em.Setters.Add(fh);
            ek.Add(el);
            global::Avalonia.Styling.Styles en = dk;
            global::Avalonia.Styling.Style eo = new global::Avalonia.Styling.Style(){
                Selector = global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)), global::Avalonia.Controls.TabControl.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Left),
            };
            global::Avalonia.Styling.Style ep = eo;
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty,
                Value = global::Avalonia.Thickness.Parse("4 0 0 0")
            };
            ep.Setters.Add(fh);
            en.Add(eo);
            global::Avalonia.Styling.Styles eq = dk;
            global::Avalonia.Styling.Style er = new global::Avalonia.Styling.Style(){
                Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)), global::Avalonia.Controls.TabControl.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Right)), typeof(global::Avalonia.Controls.Presenters.ItemsPresenter)), "PART_ItemsPresenter"),
            };
            global::Avalonia.Styling.Style es = er;
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.DockPanel.DockProperty,
                Value = global::Avalonia.Controls.Dock.Right,
            };
            es.Setters.Add(fh);
            eq.Add(er);
            global::Avalonia.Styling.Styles et = dk;
            global::Avalonia.Styling.Style eu = new global::Avalonia.Styling.Style(){
                // This uses the same vertical orientation as the left strip, so tabs stack on the
                // right side too.
                Selector = global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)), global::Avalonia.Controls.TabControl.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Right)), typeof(global::Avalonia.Controls.Presenters.ItemsPresenter)), "PART_ItemsPresenter")), typeof(global::Avalonia.Controls.WrapPanel)),
            };
            global::Avalonia.Styling.Style ev = eu;
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.WrapPanel.OrientationProperty,
                Value = global::Avalonia.Layout.Orientation.Vertical,
            };
            ev.Setters.Add(fh);
            et.Add(eu);
            global::Avalonia.Styling.Style ew = new global::Avalonia.Styling.Style(){
                Selector = global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabControl)), global::Avalonia.Controls.TabControl.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Right),
            };
            global::Avalonia.Styling.Style ex = ew;
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty,
                Value = global::Avalonia.Thickness.Parse("0 0 4 0")
            };
            ex.Setters.Add(fh);
            dk.Add(ew);
            
            if ((object)_ is global::Avalonia.StyledElement styledElement) {
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            
            context.AvaloniaNameScope.Complete();
            return ;
        }
        
        public static global::Avalonia.Styling.Styles CreateTabControlStyles(global::System.IServiceProvider isp) {
            var styles = new global::Avalonia.Styling.Styles();
            PopulateTabControlStyles(isp, styles);
            return styles;
        }
        
        public static void PopulateTabItemStyles(global::System.IServiceProvider isp, global::Avalonia.Styling.Styles styles) {
            global::XamlIlContext.Context<global::Avalonia.Styling.Styles> context = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>(isp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia/TabItem.xaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            global::Avalonia.Styling.Styles this_ = styles;
            global::Avalonia.Styling.Styles _ = this_;
            // This push is matched by the final pop before the name scope is attached. It stays on
            // the stack while both dynamic resources in this sheet are resolved.
            context.PushParent(_);
            global::Avalonia.Styling.Styles dk = _;
            global::Avalonia.Styling.Styles dl = _;
            global::Avalonia.Styling.Style dm = new global::Avalonia.Styling.Style();
            global::Avalonia.Styling.Style dn = dm;
            context.PushParent(dn);
            dn.Selector = global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabItem));
            global::Avalonia.Styling.Style du = dn;
            global::Avalonia.Styling.Style dv = dn;
            global::Avalonia.Styling.Setter fh = new global::Avalonia.Styling.Setter();
            global::Avalonia.Styling.Setter fi = fh;
            context.PushParent(fi);
            fi.Property = global::Avalonia.Controls.Primitives.TemplatedControl.FontSizeProperty;
            global::Avalonia.Styling.Setter fj = fi;
            // FontSizeLarge is a dynamic resource, so tab text follows the theme's current value
            // at run time.
            global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension fk = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)"FontSizeLarge");
            global::XamlIlContext.Context<global::Avalonia.Styling.Styles> fl = context;
            context.ProvideTargetProperty = "Value";
            global::Avalonia.Data.IBinding fm = fk.ProvideValue(fl);
            context.ProvideTargetProperty = null;
            fj.Value = fm;
            context.PopParent();
            global::Avalonia.Styling.SetterBase fn = fh;
            dv.Setters.Add(fn);
            global::Avalonia.Styling.Style fo = dn;
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.ContentControl.HorizontalContentAlignmentProperty,
                Value = global::Avalonia.Layout.HorizontalAlignment.Left,
            };
            fo.Setters.Add(fh);
            global::Avalonia.Styling.Style fp = dn;
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.PaddingProperty,
                Value = global::Avalonia.Thickness.Parse("8")
            };
            fp.Setters.Add(fh);
            global::Avalonia.Styling.Setter fq = new global::Avalonia.Styling.Setter();
            fi = fq;
            context.PushParent(fi);
            fi.Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty;
            global::Avalonia.Styling.Setter fr = fi;
            global::Avalonia.Markup.Xaml.Templates.ControlTemplate fs = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate();
            global::Avalonia.Markup.Xaml.Templates.ControlTemplate ft = fs;
            context.PushParent(ft);
            ft.Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(global::CompiledAvaloniaXaml.ThemeStyles.TabItemContentTemplateFactory.Build, context);
            context.PopParent();
            fr.Value = fs;
            context.PopParent();
            fh = fq;
            du.Setters.Add(fh);
            // The base TabItem style is popped before the disabled style pushes its own. Otherwise
            // the disabled style's resource would see the wrong parent.
            context.PopParent();
            dl.Add(dm);
            global::Avalonia.Styling.Styles fu = dk;
            global::Avalonia.Styling.Style fv = new global::Avalonia.Styling.Style();
            dn = fv;
            context.PushParent(dn);
            // The :disabled pseudo-class applies while the tab is not enabled. The opacity comes
            // from ThemeDisabledOpacity, so the amount of dimming is set by the theme, not fixed
            // here.
            dn.Selector = global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabItem)), ":disabled");
            global::Avalonia.Styling.Style fw = dn;
            global::Avalonia.Styling.Setter fx = new global::Avalonia.Styling.Setter();
            fi = fx;
            context.PushParent(fi);
            fi.Property = global::Avalonia.Visual.OpacityProperty;
            global::Avalonia.Styling.Setter fy = fi;
            global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension fz = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension((object)"ThemeDisabledOpacity");
            global::XamlIlContext.Context<global::Avalonia.Styling.Styles> ga = context;
            context.ProvideTargetProperty = "Value";
            global::Avalonia.Data.IBinding gb = fz.ProvideValue(ga);
            context.ProvideTargetProperty = null;
            fy.Value = gb;
            context.PopParent();
            fn = fx;
            fw.Setters.Add(fn);
            context.PopParent();
            fu.Add(fv);
            // Tabs on a right-hand strip align their content to the right. This style is added
            // after the base TabItem style, so for Right placement it overrides the left alignment
            // set there.
            global::Avalonia.Styling.Style gc = new global::Avalonia.Styling.Style(){
                Selector = global::Avalonia.Styling.Selectors.PropertyEquals(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.TabItem)), global::Avalonia.Controls.TabItem.TabStripPlacementProperty, global::Avalonia.Controls.Dock.Right),
            };
            global::Avalonia.Styling.Style gd = gc;
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.ContentControl.HorizontalContentAlignmentProperty,
                Value = global::Avalonia.Layout.HorizontalAlignment.Right,
            };
            gd.Setters.Add(fh);
            dk.Add(gc);
            context.PopParent();
            
            if ((object)_ is global::Avalonia.StyledElement styledElement) {
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            
            context.AvaloniaNameScope.Complete();
            return ;
        }
        
        public static global::Avalonia.Styling.Styles CreateTabItemStyles(global::System.IServiceProvider isp) {
            var styles = new global::Avalonia.Styling.Styles();
            PopulateTabItemStyles(isp, styles);
            return styles;
        }
        
        public static void PopulateTabStripStyles(global::System.IServiceProvider isp, global::Avalonia.Styling.Styles styles) {
            global::XamlIlContext.Context<global::Avalonia.Styling.Styles> context = new global::XamlIlContext.Context<global::Avalonia.Styling.Styles>(isp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://MaterialXamlToolKit.Avalonia/TabStrip.xaml");
            context.RootObject = styles;
            context.IntermediateRoot = styles;
            global::Avalonia.Styling.Styles this_ = styles;
            global::Avalonia.Styling.Styles _ = this_;
            global::Avalonia.Styling.Styles dk = _;
            global::Avalonia.Styling.Styles dl = _;
            global::Avalonia.Styling.Style dm = new global::Avalonia.Styling.Style(){
                Selector = global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.Primitives.TabStrip)),
            };
            global::Avalonia.Styling.Style dn = dm;
            global::Avalonia.Styling.Style du = dn;
            global::Avalonia.Styling.SetterBase fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate(){
                    Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(global::CompiledAvaloniaXaml.ThemeStyles.TabStripTemplateFactory.Build, context),
                },
            };
            du.Setters.Add(fh);
            fh = new global::Avalonia.Styling.Setter(){
                // The items panel is also built by a deferred factory when it is needed, not when
                // this style is created.
                Property = global::Avalonia.Controls.ItemsControl.ItemsPanelProperty,
                Value = new global::Avalonia.Markup.Xaml.Templates.ItemsPanelTemplate(){
                    Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(global::CompiledAvaloniaXaml.ThemeStyles.TabStripItemsPanelFactory.Build, context),
                },
            };
            dn.Setters.Add(fh);
            dl.Add(dm);
            global::Avalonia.Styling.Style dv = new global::Avalonia.Styling.Style(){
                // The Child selector matches only TabStripItems that are direct children of a
                // TabStrip. A margin of "16" on every side means neighbouring items end up 32
                // apart, since adjacent margins add.
                Selector = global::Avalonia.Styling.Selectors.@OfType(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.@OfType(null, typeof(global::Avalonia.Controls.Primitives.TabStrip))), typeof(global::Avalonia.Controls.Primitives.TabStripItem)),
            };
            global::Avalonia.Styling.Style dw = dv;
            fh = new global::Avalonia.Styling.Setter(){
                Property = global::Avalonia.Layout.Layoutable.MarginProperty,
                Value = global::Avalonia.Thickness.Parse("16")
            };
            dw.Setters.Add(fh);
            dk.Add(dv);
            
            if ((object)_ is global::Avalonia.StyledElement styledElement) {
                global::Avalonia.Controls.NameScope.SetNameScope(styledElement, context.AvaloniaNameScope);
            }
            
            context.AvaloniaNameScope.Complete();
            return ;
        }
        
        public static global::Avalonia.Styling.Styles CreateTabStripStyles(global::System.IServiceProvider isp) {
            var styles = new global::Avalonia.Styling.Styles();
            PopulateTabStripStyles(isp, styles);
            return styles;
        }
    }
}
#pragma warning restore 1416, 1591
