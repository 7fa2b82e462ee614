/*
 * Builds four Avalonia style collections in code, for TabItem, TextBox, ToggleButton and TreeView.
 * Each one has a Populate method that fills a Styles object handed in, and a Create method that
 * makes a fresh Styles and passes it to Populate. Every Populate method takes the same path. It
 * makes a context bound to a resource address and pushes the Styles onto the context's parent
 * stack. Then, for each Style, it pushes the style, sets its selector, builds and adds its setters
 * (each pushed and popped in turn), pops the style and appends it. Pushes and pops must pair up,
 * and the name scope is completed last.
 */
namespace CompiledAvaloniaXaml {
    internal partial class ControlStyles {
        /// <summary>
        /// Fills obj with five TabItem styles that set the tab background, and for selected tabs
        /// the foreground, by state. Styles already in obj stay, because this method only appends
        /// to it; sp reaches the resource lookups through the context.
        /// </summary>
        public static void PopulateTabItemStyles(System.IServiceProvider sp, global::Avalonia.Styling.Styles obj) {
            // The context carries sp, a namespace info provider and this sheet's resource address,
            // and it is the service provider handed to every ProvideValue and ConvertFrom call
            // below.
            var ctx = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, @"avares://MaterialXamlToolKit.Avalonia.DeepPurple/TabItem.xaml");
                        // Root and intermediate root are both the collection being filled, and
                        // both are set before anything is pushed.
                        ctx.RootObject = obj;
            ctx.IntermediateRoot = obj;
            // __parentStyles and __parent are obj itself, and each later __parentN name is another
            // alias of it, so every Add below appends to obj.
            var __parentStyles = obj;
                var __parent = __parentStyles;
            // The collection sits at the bottom of the parent stack; the PopParent just before the
            // name-scope step removes it again.
            ctx.PushParent(__parent);
            var __parentStyles1 = __parent;
            var __parent1 = __parentStyles1;
            // First style: TabItem:pointerover matches a hovered tab whether or not it is
            // selected, and sets its Background from the ThemeControlHighlightMidBrush key.
            var __resStyle = new global::Avalonia.Styling.Style();
                                        // __resStyle1 is a reused working name that is reassigned
                                        // to each new Style below, while __resStyle keeps this
                                        // first one for the Add at the end of the block.
                                        var __resStyle1 = __resStyle;
            // The style stays pushed while its selector and setters are built, so anything
            // resolved through ctx in that span sees it as a parent.
            ctx.PushParent(__resStyle1);
            // Selectors nest from the inside out: OfType(null, TabItem) matches any TabItem, and
            // Class adds the pseudo-class, giving TabItem:pointerover.
            __resStyle1.Selector = ((global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TabItem)), ":pointerover")));
            var __parentStyle = __resStyle1;
            var __resSetter = new global::Avalonia.Styling.Setter();
                                        var __resSetter1 = __resSetter;
            // The setter is pushed before its value is resolved, so the resource extension runs
            // with the setter on top of the stack.
            ctx.PushParent(__resSetter1);
            __resSetter1.Property = (global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty);
            // DynamicResourceExtension refers to the brush by key, so the setter follows whatever
            // resource carries that key instead of holding a brush fixed at this point.
            var __resSharedDpResourceExtension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"ThemeControlHighlightMidBrush");
                                                            // ProvideTargetProperty names the setter's Value as
                                                            // the target only for the ProvideValue call and is
                                                            // reset to null right after, so no later call sees a
                                                            // stale target.
                                                            ctx.ProvideTargetProperty = "Value";
                                                            var __resValue = __resSharedDpResourceExtension.ProvideValue(ctx);
                                                                        ctx.ProvideTargetProperty = null;
            __resSetter1.Value = (__resValue);
                        // Popping the setter before it is attached leaves the style on top of the
                        // stack again.
                        ctx.PopParent();
            var __parentSetter = (__resSetter);
                        // __parentStyle and __resStyle1 are the same Style here, so the setter
                        // lands in the hover style.
                        __parentStyle.Setters.Add(__parentSetter);
            ctx.PopParent();
            // __parent1 is obj, so this is the first style appended.
            __parent1.Add(__resStyle);
            var __parentStyles2 = __parent;
            var __parent2 = __parentStyles2;
            // Second style: TabItem:selected gets the DeepPurpleLighten3Brush background and a
            // white foreground.
            var __resStyle2 = new global::Avalonia.Styling.Style();
                                    // Reassigning __resStyle1 points the shared working name at
                                    // the new style, while __resStyle2 keeps it for the Add at the
                                    // end of this block.
                                    __resStyle1 = __resStyle2;
            ctx.PushParent(__resStyle1);
            __resStyle1.Selector = ((global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TabItem)), ":selected")));
            // __parentStyle1 and __parentStyle2 are two names for the same Style, so both setters
            // below go into the selected style.
            var __parentStyle1 = __resStyle1;
                        var __parentStyle2 = __resStyle1;
            var __resSetter2 = new global::Avalonia.Styling.Setter();
                                        // __resSetter1 is likewise reused for each new Setter, and
                                        // __resSetter2 keeps this one.
                                        __resSetter1 = __resSetter2;
            ctx.PushParent(__resSetter1);
            __resSetter1.Property = (global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty);
            var __resSharedDpResourceExtension1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"DeepPurpleLighten3Brush");
                                                            ctx.ProvideTargetProperty = "Value";
                                                            var __resValue1 = __resSharedDpResourceExtension1.ProvideValue(ctx);
                                                                        ctx.ProvideTargetProperty = null;
            __resSetter1.Value = (__resValue1);
                        ctx.PopParent();
            // At this point __resSetter1 still points at __resSetter2, so the background setter is
            // added first.
            var __parentSetter1 = (__resSetter1);
                        __parentStyle2.Setters.Add(__parentSetter1);
            var __resSetter3 = new global::Avalonia.Styling.Setter();
                                        __resSetter1 = __resSetter3;
            ctx.PushParent(__resSetter1);
            __resSetter1.Property = (global::Avalonia.Controls.TextBlock.ForegroundProperty);
                        // BrushConverter parses White once here with the invariant culture, and
                        // the result is cast to IBrush; unlike the key-based backgrounds, it is a
                        // fixed brush that resource changes do not affect.
                        __resSetter1.Value = ((global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(ctx, global::System.Globalization.CultureInfo.InvariantCulture, @"White"));
            ctx.PopParent();
            // __resSetter3 and __resSetter1 are the same setter, and __parentStyle1 is the same
            // style as __parentStyle2, so the selected style ends with background, then
            // foreground.
            var __parentSetter2 = (__resSetter3);
                        __parentStyle1.Setters.Add(__parentSetter2);
            ctx.PopParent();
            // __parent2 is obj as well, so the selected style follows the hover style.
            __parent2.Add(__resStyle2);
            var __parentStyles3 = __parent;
            var __parent3 = __parentStyles3;
            // Third style: Class is applied twice, so it needs both :selected and :focus, and a
            // selected tab without focus does not match.
            var __resStyle3 = new global::Avalonia.Styling.Style();
                                    __resStyle1 = __resStyle3;
            ctx.PushParent(__resStyle1);
            // The inner Class gives TabItem:selected and the outer one adds :focus, giving
            // TabItem:selected:focus.
            __resStyle1.Selector = ((global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TabItem)), ":selected"), ":focus")));
            var __parentStyle3 = __resStyle1;
                        var __parentStyle4 = __resStyle1;
            var __resSetter4 = new global::Avalonia.Styling.Setter();
                                        __resSetter1 = __resSetter4;
            ctx.PushParent(__resSetter1);
            __resSetter1.Property = (global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty);
            // DeepPurpleLighten2Brush here differs from the DeepPurpleLighten3Brush of the plain
            // selected style, so a focused, selected tab gets its own background.
            var __resSharedDpResourceExtension2 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"DeepPurpleLighten2Brush");
                                                            ctx.ProvideTargetProperty = "Value";
                                                            var __resValue2 = __resSharedDpResourceExtension2.ProvideValue(ctx);
                                                                        ctx.ProvideTargetProperty = null;
            __resSetter1.Value = (__resValue2);
                        ctx.PopParent();
            var __parentSetter3 = (__resSetter1);
                        __parentStyle4.Setters.Add(__parentSetter3);
            var __resSetter5 = new global::Avalonia.Styling.Setter();
                                        __resSetter1 = __resSetter5;
            ctx.PushParent(__resSetter1);
            __resSetter1.Property = (global::Avalonia.Controls.TextBlock.ForegroundProperty);
                        // The same fixed White parse as in the selected style; each setter gets
                        // its own converter call and brush.
                        __resSetter1.Value = ((global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(ctx, global::System.Globalization.CultureInfo.InvariantCulture, @"White"));
            ctx.PopParent();
            var __parentSetter4 = (__resSetter5);
                        __parentStyle3.Setters.Add(__parentSetter4);
            ctx.PopParent();
            // __parent3 is obj, so this style is appended third.
            __parent3.Add(__resStyle3);
            var __parentStyles4 = __parent;
            var __parent4 = __parentStyles4;
            // Fourth style: TabItem:selected:pointerover, for a selected tab under the pointer,
            // whether focused or not.
            var __resStyle4 = new global::Avalonia.Styling.Style();
                                    __resStyle1 = __resStyle4;
            ctx.PushParent(__resStyle1);
            __resStyle1.Selector = ((global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TabItem)), ":selected"), ":pointerover")));
            var __parentStyle5 = __resStyle1;
                        var __parentStyle6 = __resStyle1;
            var __resSetter6 = new global::Avalonia.Styling.Setter();
                                        __resSetter1 = __resSetter6;
            ctx.PushParent(__resSetter1);
            __resSetter1.Property = (global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty);
            // It uses the same key as the selected-and-focused style, so a selected tab gets the
            // same background when focused as when hovered.
            var __resSharedDpResourceExtension3 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"DeepPurpleLighten2Brush");
                                                            ctx.ProvideTargetProperty = "Value";
                                                            var __resValue3 = __resSharedDpResourceExtension3.ProvideValue(ctx);
                                                                        ctx.ProvideTargetProperty = null;
            __resSetter1.Value = (__resValue3);
                        ctx.PopParent();
            var __parentSetter5 = (__resSetter1);
                        __parentStyle6.Setters.Add(__parentSetter5);
            var __resSetter7 = new global::Avalonia.Styling.Setter();
                                        __resSetter1 = __resSetter7;
            ctx.PushParent(__resSetter1);
            __resSetter1.Property = (global::Avalonia.Controls.TextBlock.ForegroundProperty);
                        __resSetter1.Value = ((global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(ctx, global::System.Globalization.CultureInfo.InvariantCulture, @"White"));
            ctx.PopParent();
            var __parentSetter6 = (__resSetter7);
                        __parentStyle5.Setters.Add(__parentSetter6);
            ctx.PopParent();
            // __parent4 is obj too, so this style is appended fourth.
            __parent4.Add(__resStyle4);
            // Fifth style: three nested Class calls give TabItem:selected:focus:pointerover. Only
            // a tab that is selected, focused and hovered at once matches it. Such a tab also
            // matches all four styles above, and each of them sets Background as well.
            var __resStyle5 = new global::Avalonia.Styling.Style();
                                    __resStyle1 = __resStyle5;
            ctx.PushParent(__resStyle1);
            __resStyle1.Selector = ((global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TabItem)), ":selected"), ":focus"), ":pointerover")));
            var __parentStyle7 = __resStyle1;
                        var __parentStyle8 = __resStyle1;
            var __resSetter8 = new global::Avalonia.Styling.Setter();
                                        __resSetter1 = __resSetter8;
            ctx.PushParent(__resSetter1);
            __resSetter1.Property = (global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty);
            // The DeepPurpleLighten1Brush key is used only when all three states hold together.
            var __resSharedDpResourceExtension4 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"DeepPurpleLighten1Brush");
                                                            ctx.ProvideTargetProperty = "Value";
                                                            var __resValue4 = __resSharedDpResourceExtension4.ProvideValue(ctx);
                                                                        ctx.ProvideTargetProperty = null;
            __resSetter1.Value = (__resValue4);
                        ctx.PopParent();
            var __parentSetter7 = (__resSetter1);
                        __parentStyle8.Setters.Add(__parentSetter7);
            var __resSetter9 = new global::Avalonia.Styling.Setter();
                                        __resSetter1 = __resSetter9;
            ctx.PushParent(__resSetter1);
            __resSetter1.Property = (global::Avalonia.Controls.TextBlock.ForegroundProperty);
                        // As in the other selected styles, the foreground is a fixed White brush
                        // parsed here.
                        __resSetter1.Value = ((global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(ctx, global::System.Globalization.CultureInfo.InvariantCulture, @"White"));
            ctx.PopParent();
            var __parentSetter8 = (__resSetter9);
                        __parentStyle7.Setters.Add(__parentSetter8);
            ctx.PopParent();
            // Like the earlier Adds through __parent2 to __parent4, this one goes into obj, so the
            // five styles sit in obj in build order.
            __parent1.Add(__resStyle5);
            // This pops the collection pushed at the start, since every Style and Setter push
            // above already has its matching pop.
            ctx.PopParent();
            // The root gets the context's name scope only when it is a StyledElement; either way,
            // the scope is completed below.
            if ((object)__parentStyles is global::Avalonia.StyledElement __styled_elt) {
                    global::Avalonia.Controls.NameScope.SetNameScope(__styled_elt, ctx.AvaloniaNameScope);
                }
            // Completing the name scope closes it to further registration, and it runs only after
            // all styles are built.
            ctx.AvaloniaNameScope.Complete();
        }
                
        /// <summary>
        /// Makes a new, empty Styles, fills it through PopulateTabItemStyles and returns it; call
        /// Populate directly to append to an existing collection instead.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateTabItemStyles(System.IServiceProvider sp)
        {
                        var obj = new global::Avalonia.Styling.Styles();
            PopulateTabItemStyles(sp, obj);
            return obj;
        }

        /// <summary>
        /// Fills obj with five TextBox styles. Four of them set the brush of the Border named
        /// fborder inside the TextBox template, by state, and one sets grey brushes on a disabled
        /// TextBox itself.
        /// </summary>
        public static void PopulateTextBoxStyles(System.IServiceProvider sp, global::Avalonia.Styling.Styles obj) {
            // The setup is the same as for the TabItem sheet, but the context is bound to the
            // TextBox sheet's resource address.
            var ctx = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, @"avares://MaterialXamlToolKit.Avalonia.DeepPurple/TextBox.xaml");
                        ctx.RootObject = obj;
            ctx.IntermediateRoot = obj;
            var __parentStyles = obj;
                var __parent = __parentStyles;
            ctx.PushParent(__parent);
            var __parentStyles1 = __parent;
            var __parent1 = __parentStyles1;
            var __resStyle = new global::Avalonia.Styling.Style();
                                        var __resStyle1 = __resStyle;
            ctx.PushParent(__resStyle1);
            // Read from the inside out: TextBox, then :focus, then Template to step into the
            // control's template, then Border, then Name. That gives TextBox:focus /template/
            // Border#fborder. Only a Border named fborder in the template matches, so renaming
            // that element leaves all four border styles unapplied.
            __resStyle1.Selector = ((global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TextBox)), ":focus")), typeof(global::Avalonia.Controls.Border)), @"fborder")));
            var __parentStyle = __resStyle1;
            var __resSetter = new global::Avalonia.Styling.Setter();
                                        var __resSetter1 = __resSetter;
            ctx.PushParent(__resSetter1);
            // The property is set on the template's Border, not on the TextBox.
            __resSetter1.Property = (global::Avalonia.Controls.Border.BorderBrushProperty);
            var __resSharedDpResourceExtension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"DeepPurpleDarken4Brush");
                                                            ctx.ProvideTargetProperty = "Value";
                                                            var __resValue = __resSharedDpResourceExtension.ProvideValue(ctx);
                                                                        ctx.ProvideTargetProperty = null;
            __resSetter1.Value = (__resValue);
                        ctx.PopParent();
            var __parentSetter = (__resSetter);
                        __parentStyle.Setters.Add(__parentSetter);
            ctx.PopParent();
            __parent1.Add(__resStyle);
            var __parentStyles2 = __parent;
            var __parent2 = __parentStyles2;
            var __resStyle2 = new global::Avalonia.Styling.Style();
                                    __resStyle1 = __resStyle2;
            ctx.PushParent(__resStyle1);
            // TextBox:pointerover /template/ Border#fborder: the border of a hovered TextBox gets
            // the DeepPurpleLighten1Brush key.
            __resStyle1.Selector = ((global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TextBox)), ":pointerover")), typeof(global::Avalonia.Controls.Border)), @"fborder")));
            var __parentStyle1 = __resStyle1;
                        var __parentStyle2 = __resStyle1;
            var __resSetter2 = new global::Avalonia.Styling.Setter();
                                        __resSetter1 = __resSetter2;
            ctx.PushParent(__resSetter1);
            __resSetter1.Property = (global::Avalonia.Controls.Border.BorderBrushProperty);
            var __resSharedDpResourceExtension1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"DeepPurpleLighten1Brush");
                                                            ctx.ProvideTargetProperty = "Value";
                                                            var __resValue1 = __resSharedDpResourceExtension1.ProvideValue(ctx);
                                                                        ctx.ProvideTargetProperty = null;
            __resSetter1.Value = (__resValue1);
                        ctx.PopParent();
            var __parentSetter1 = (__resSetter1);
                        __parentStyle2.Setters.Add(__parentSetter1);
            // The hover style is popped and then appended to obj through __parent2.
            ctx.PopParent();
            __parent2.Add(__resStyle2);
            var __parentStyles3 = __parent;
            var __parent3 = __parentStyles3;
            var __resStyle3 = new global::Avalonia.Styling.Style();
                                    __resStyle1 = __resStyle3;
            ctx.PushParent(__resStyle1);
            // This selector has no pseudo-class, so TextBox /template/ Border#fborder matches the
            // border in every state. A focused or hovered TextBox matches this style as well as
            // its own state style, and both set the same BorderBrush.
            __resStyle1.Selector = ((global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TextBox))), typeof(global::Avalonia.Controls.Border)), @"fborder")));
            var __parentStyle3 = __resStyle1;
                        var __parentStyle4 = __resStyle1;
            var __resSetter3 = new global::Avalonia.Styling.Setter();
                                        __resSetter1 = __resSetter3;
            ctx.PushParent(__resSetter1);
            __resSetter1.Property = (global::Avalonia.Controls.Border.BorderBrushProperty);
            var __resSharedDpResourceExtension2 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"DeepPurpleLighten3Brush");
                                                            ctx.ProvideTargetProperty = "Value";
                                                            var __resValue2 = __resSharedDpResourceExtension2.ProvideValue(ctx);
                                                                        ctx.ProvideTargetProperty = null;
            __resSetter1.Value = (__resValue2);
                        ctx.PopParent();
            var __parentSetter2 = (__resSetter1);
                        // __parentStyle4 is the same Style as __parentStyle3 and __resStyle1.
                        __parentStyle4.Setters.Add(__parentSetter2);
            ctx.PopParent();
            __parent3.Add(__resStyle3);
            var __parentStyles4 = __parent;
            var __parent4 = __parentStyles4;
            var __resStyle4 = new global::Avalonia.Styling.Style();
                                    __resStyle1 = __resStyle4;
            ctx.PushParent(__resStyle1);
            // Two Class calls give TextBox:focus:pointerover /template/ Border#fborder, which
            // needs the box focused and hovered at once. Such a box also matches the focus, hover
            // and plain border styles.
            __resStyle1.Selector = ((global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TextBox)), ":focus"), ":pointerover")), typeof(global::Avalonia.Controls.Border)), @"fborder")));
            var __parentStyle5 = __resStyle1;
                        var __parentStyle6 = __resStyle1;
            var __resSetter4 = new global::Avalonia.Styling.Setter();
                                        __resSetter1 = __resSetter4;
            ctx.PushParent(__resSetter1);
            __resSetter1.Property = (global::Avalonia.Controls.Border.BorderBrushProperty);
            var __resSharedDpResourceExtension3 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"DeepPurpleDarken1Brush");
                                                            ctx.ProvideTargetProperty = "Value";
                                                            var __resValue3 = __resSharedDpResourceExtension3.ProvideValue(ctx);
                                                                        ctx.ProvideTargetProperty = null;
            __resSetter1.Value = (__resValue3);
                        ctx.PopParent();
            var __parentSetter3 = (__resSetter1);
                        __parentStyle6.Setters.Add(__parentSetter3);
            ctx.PopParent();
            // __parent4 is obj, so this is the fourth TextBox style appended.
            __parent4.Add(__resStyle4);
            var __resStyle5 = new global::Avalonia.Styling.Style();
                                    __resStyle1 = __resStyle5;
            ctx.PushParent(__resStyle1);
            // TextBox:disabled has no template step, so its setters act on the TextBox itself,
            // setting both its border brush and its foreground from the GreyBrush key.
            __resStyle1.Selector = ((global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TextBox)), ":disabled")));
            var __parentStyle7 = __resStyle1;
                        var __parentStyle8 = __resStyle1;
            var __resSetter5 = new global::Avalonia.Styling.Setter();
                                        __resSetter1 = __resSetter5;
            ctx.PushParent(__resSetter1);
            // This is the TextBox's own BorderBrush, a different target from the fborder Border
            // that the other four styles set.
            __resSetter1.Property = (global::Avalonia.Controls.Primitives.TemplatedControl.BorderBrushProperty);
            var __resSharedDpResourceExtension4 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"GreyBrush");
                                                            ctx.ProvideTargetProperty = "Value";
                                                            var __resValue4 = __resSharedDpResourceExtension4.ProvideValue(ctx);
                                                                        ctx.ProvideTargetProperty = null;
            __resSetter1.Value = (__resValue4);
                        ctx.PopParent();
            var __parentSetter4 = (__resSetter1);
                        __parentStyle8.Setters.Add(__parentSetter4);
            var __resSetter6 = new global::Avalonia.Styling.Setter();
                                        __resSetter1 = __resSetter6;
            ctx.PushParent(__resSetter1);
            __resSetter1.Property = (global::Avalonia.Controls.Primitives.TemplatedControl.ForegroundProperty);
            // A second DynamicResourceExtension for the same key gives the foreground setter its
            // own resolved value, separate from the border setter's.
            var __resSharedDpResourceExtension5 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"GreyBrush");
                                                            ctx.ProvideTargetProperty = "Value";
                                                            var __resValue5 = __resSharedDpResourceExtension5.ProvideValue(ctx);
                                                                        ctx.ProvideTargetProperty = null;
            __resSetter1.Value = (__resValue5);
                        ctx.PopParent();
            var __parentSetter5 = (__resSetter1);
                        // __parentStyle7 and __parentStyle8 are the same Style, so the disabled
                        // style holds the border setter first, then the foreground.
                        __parentStyle7.Setters.Add(__parentSetter5);
            ctx.PopParent();
            // The disabled style is appended last, after the four template styles.
            __parent1.Add(__resStyle5);
            // This pop removes the collection from the bottom of the stack and matches the push
            // made at the start of the method.
            ctx.PopParent();
            if ((object)__parentStyles is global::Avalonia.StyledElement __styled_elt) {
                    global::Avalonia.Controls.NameScope.SetNameScope(__styled_elt, ctx.AvaloniaNameScope);
                }
            // Finishing the name scope comes last here too, once every TextBox style is in obj.
            ctx.AvaloniaNameScope.Complete();
        }
                
        /// <summary>
        /// Makes a new Styles, fills it through PopulateTextBoxStyles and returns it.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateTextBoxStyles(System.IServiceProvider sp)
        {
                        var obj = new global::Avalonia.Styling.Styles();
            PopulateTextBoxStyles(sp, obj);
            return obj;
        }

        /// <summary>
        /// Fills obj with three ToggleButton styles. The checked and hovered states recolor the
        /// ContentPresenter inside the template, and an unconditional style sets the button's own
        /// background.
        /// </summary>
        public static void PopulateToggleButtonStyles(System.IServiceProvider sp, global::Avalonia.Styling.Styles obj) {
            // The context is bound to the ToggleButton sheet's resource address; the rest of the
            // setup matches the other sheets.
            var ctx = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, @"avares://MaterialXamlToolKit.Avalonia.DeepPurple/ToggleButton.xaml");
                        ctx.RootObject = obj;
            ctx.IntermediateRoot = obj;
            var __parentStyles = obj;
                var __parent = __parentStyles;
            ctx.PushParent(__parent);
            var __parentStyles1 = __parent;
            var __parent1 = __parentStyles1;
            var __resStyle = new global::Avalonia.Styling.Style();
                                        var __resStyle1 = __resStyle;
            ctx.PushParent(__resStyle1);
            // ToggleButton:checked /template/ ContentPresenter has no name step, so every
            // ContentPresenter in the template of a checked button matches.
            __resStyle1.Selector = ((global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Primitives.ToggleButton)), ":checked")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter))));
            var __parentStyle = __resStyle1;
                        // __parentStyle and __parentStyle1 both refer to this style. The first
                        // setter goes in through __parentStyle1 and the other two through
                        // __parentStyle, all into the same Style.
                        var __parentStyle1 = __resStyle1;
            var __resSetter = new global::Avalonia.Styling.Setter();
                                        var __resSetter1 = __resSetter;
            ctx.PushParent(__resSetter1);
            // Setting ContentPresenter.BackgroundProperty means the checked color is drawn by the
            // presenter inside the template, not by the button's own Background.
            __resSetter1.Property = (global::Avalonia.Controls.Presenters.ContentPresenter.BackgroundProperty);
            var __resSharedDpResourceExtension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"DeepPurpleBrush");
                                                            ctx.ProvideTargetProperty = "Value";
                                                            var __resValue = __resSharedDpResourceExtension.ProvideValue(ctx);
                                                                        ctx.ProvideTargetProperty = null;
            __resSetter1.Value = (__resValue);
                        ctx.PopParent();
            var __parentSetter = (__resSetter);
                         __parentStyle1.Setters.Add(__parentSetter);
            var __resSetter2 = new global::Avalonia.Styling.Setter();
                                        __resSetter1 = __resSetter2;
            ctx.PushParent(__resSetter1);
            // Border brush from the DeepPurpleLighten1Brush key, the second of the three setters
            // in the checked style.
            __resSetter1.Property = (global::Avalonia.Controls.Presenters.ContentPresenter.BorderBrushProperty);
            var __resSharedDpResourceExtension1 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"DeepPurpleLighten1Brush");
                                                            ctx.ProvideTargetProperty = "Value";
                                                            var __resValue1 = __resSharedDpResourceExtension1.ProvideValue(ctx);
                                                                        ctx.ProvideTargetProperty = null;
            __resSetter1.Value = (__resValue1);
                        ctx.PopParent();
            var __parentSetter1 = (__resSetter1);
                        __parentStyle.Setters.Add(__parentSetter1);
            var __resSetter3 = new global::Avalonia.Styling.Setter();
                                        __resSetter1 = __resSetter3;
            ctx.PushParent(__resSetter1);
            // The foreground setter uses TextBlock.ForegroundProperty and is applied to the
            // matched ContentPresenter, with a fixed White brush parsed below.
            __resSetter1.Property = (global::Avalonia.Controls.TextBlock.ForegroundProperty);
                        __resSetter1.Value = ((global::Avalonia.Media.IBrush)new global::Avalonia.Media.BrushConverter().ConvertFrom(ctx, global::System.Globalization.CultureInfo.InvariantCulture, @"White"));
            ctx.PopParent();
            var __parentSetter2 = (__resSetter3);
                        __parentStyle.Setters.Add(__parentSetter2);
            ctx.PopParent();
            __parent1.Add(__resStyle);
            var __parentStyles2 = __parent;
            var __parent2 = __parentStyles2;
            var __resStyle2 = new global::Avalonia.Styling.Style();
                                    __resStyle1 = __resStyle2;
            ctx.PushParent(__resStyle1);
            // ToggleButton:pointerover /template/ ContentPresenter changes only the border brush,
            // so hovering leaves the presenter background alone. A checked, hovered button matches
            // both this style and the checked style, and both set BorderBrush.
            __resStyle1.Selector = ((global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Primitives.ToggleButton)), ":pointerover")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter))));
            var __parentStyle2 = __resStyle1;
                        var __parentStyle3 = __resStyle1;
            var __resSetter4 = new global::Avalonia.Styling.Setter();
                                        __resSetter1 = __resSetter4;
            ctx.PushParent(__resSetter1);
            __resSetter1.Property = (global::Avalonia.Controls.Presenters.ContentPresenter.BorderBrushProperty);
            var __resSharedDpResourceExtension2 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"DeepPurpleLighten3Brush");
                                                            ctx.ProvideTargetProperty = "Value";
                                                            var __resValue2 = __resSharedDpResourceExtension2.ProvideValue(ctx);
                                                                        ctx.ProvideTargetProperty = null;
            __resSetter1.Value = (__resValue2);
                        ctx.PopParent();
            var __parentSetter3 = (__resSetter1);
                        __parentStyle3.Setters.Add(__parentSetter3);
            ctx.PopParent();
            // __parent2 is obj, so the hover style follows the checked style.
            __parent2.Add(__resStyle2);
            var __resStyle3 = new global::Avalonia.Styling.Style();
                                    __resStyle1 = __resStyle3;
            ctx.PushParent(__resStyle1);
            // The plain ToggleButton selector has no template step, so this style sets Background
            // on the button itself. That target differs from the presenter backgrounds above, so
            // the two do not set the same property on the same object.
            __resStyle1.Selector = ((global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.Primitives.ToggleButton))));
            var __parentStyle4 = __resStyle1;
                        var __parentStyle5 = __resStyle1;
            var __resSetter5 = new global::Avalonia.Styling.Setter();
                                        __resSetter1 = __resSetter5;
            ctx.PushParent(__resSetter1);
            __resSetter1.Property = (global::Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty);
            var __resSharedDpResourceExtension3 = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"DeepPurpleLighten5Brush");
                                                            ctx.ProvideTargetProperty = "Value";
                                                            var __resValue3 = __resSharedDpResourceExtension3.ProvideValue(ctx);
                                                                        ctx.ProvideTargetProperty = null;
            __resSetter1.Value = (__resValue3);
                        ctx.PopParent();
            var __parentSetter4 = (__resSetter1);
                        __parentStyle5.Setters.Add(__parentSetter4);
            ctx.PopParent();
            // __parent1 is obj, so this third style is appended after the two template styles.
            __parent1.Add(__resStyle3);
            // This final pop removes the collection and matches the push made at the start of the
            // method.
            ctx.PopParent();
            if ((object)__parentStyles is global::Avalonia.StyledElement __styled_elt) {
                    global::Avalonia.Controls.NameScope.SetNameScope(__styled_elt, ctx.AvaloniaNameScope);
                }
            // The name scope is completed after the three styles are in obj.
            ctx.AvaloniaNameScope.Complete();
        }
                
        /// <summary>
        /// Makes a new Styles, fills it through PopulateToggleButtonStyles and returns it.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateToggleButtonStyles(System.IServiceProvider sp)
        {
                        var obj = new global::Avalonia.Styling.Styles();
            PopulateToggleButtonStyles(sp, obj);
            return obj;
        }

        /// <summary>
        /// Fills obj with a single TreeView style that sets the border brush of a hovered
        /// TreeView's template border.
        /// </summary>
        public static void PopulateTreeViewStyles(System.IServiceProvider sp, global::Avalonia.Styling.Styles obj) {
            // The context is bound to the TreeView sheet's resource address, with the same service
            // provider and namespace provider as the other sheets.
            var ctx = new XamlIlContext.Context<global::Avalonia.Styling.Styles>(sp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, @"avares://MaterialXamlToolKit.Avalonia.DeepPurple/TreeView.xaml");
                        ctx.RootObject = obj;
            ctx.IntermediateRoot = obj;
            var __parentStyles = obj;
                var __parent = __parentStyles;
            ctx.PushParent(__parent);
            var __parentStyles1 = __parent;
            var __parent1 = __parentStyles1;
            var __resStyle = new global::Avalonia.Styling.Style();
                                        var __resStyle1 = __resStyle;
            ctx.PushParent(__resStyle1);
            // TreeView:pointerover /template/ Border#border matches only a Border named border
            // inside the template of a hovered TreeView.
            __resStyle1.Selector = ((global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.OfType(null, typeof(global::Avalonia.Controls.TreeView)), ":pointerover")), typeof(global::Avalonia.Controls.Border)), @"border")));
            var __parentStyle = __resStyle1;
            var __resSetter = new global::Avalonia.Styling.Setter();
                                        var __resSetter1 = __resSetter;
            ctx.PushParent(__resSetter1);
            __resSetter1.Property = (global::Avalonia.Controls.Border.BorderBrushProperty);
            // The hover brush is resolved by the DeepPurpleBrush key, like the other key-based
            // brushes.
            var __resSharedDpResourceExtension = new global::Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension(@"DeepPurpleBrush");
                                                            ctx.ProvideTargetProperty = "Value";
                                                            var __resValue = __resSharedDpResourceExtension.ProvideValue(ctx);
                                                                        ctx.ProvideTargetProperty = null;
            __resSetter1.Value = (__resValue);
                        ctx.PopParent();
            var __parentSetter = (__resSetter);
                        __parentStyle.Setters.Add(__parentSetter);
            ctx.PopParent();
            // This is the only style in the sheet, and it goes into obj through __parent1.
            __parent1.Add(__resStyle);
            // With one style built, this pop removes the collection pushed at the start, and the
            // stack is balanced.
            ctx.PopParent();
            if ((object)__parentStyles is global::Avalonia.StyledElement __styled_elt) {
                    global::Avalonia.Controls.NameScope.SetNameScope(__styled_elt, ctx.AvaloniaNameScope);
                }
            // The name scope is completed once the single style is in place.
            ctx.AvaloniaNameScope.Complete();
        }
                
        /// <summary>
        /// Makes a new Styles, fills it through PopulateTreeViewStyles and returns it.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateTreeViewStyles(System.IServiceProvider sp)
        {
                        var obj = new global::Avalonia.Styling.Styles();
            PopulateTreeViewStyles(sp, obj);
            return obj;
        }
    }
}
