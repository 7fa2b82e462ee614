/*
 * Builds the Avalonia styles for OverlayPopupHost, PopupRoot and ProgressBar in code. Each Build
 * method creates an empty Style or Styles and passes it to its Populate method, which sets the
 * selectors and setters. Each Populate method keeps a context object that holds the root and a
 * stack of parent objects: the objects a markup extension resolves against are pushed before it
 * provides a value and popped afterwards, and ProvideTargetProperty names the target only around
 * that call. Control templates are wrapped as deferred factories over separate Build methods,
 * which share the same context. The ProgressBar styles set orientation-based sizes, align the
 * indicator, and run a looping translate animation in the indeterminate state.
 */
namespace CompiledAvaloniaXaml 
{
	internal partial class ThemeStyles {
		// Document path: "OverlayPopupHost.xaml"
		public static void PopulateOverlayPopupHostStyle(System.IServiceProvider serviceProvider, Avalonia.Styling.Style style) {
			// The context holds the service provider, a namespace info provider and the resource
			// URI. Markup extensions given this context resolve resources and relative sources
			// through it.
			XamlIlContext.Context<Avalonia.Styling.Style> context = new XamlIlContext.Context<Avalonia.Styling.Style>(serviceProvider, new object[] {global::XamlIlXmlNamespaceInfoProvider.Singleton}, "avares://MaterialXamlToolKit.Avalonia/OverlayPopupHost.xaml");
			context.RootObject = style;
			context.IntermediateRoot = style;
			// The style stays on the parent stack until the final PopParent, so every extension in
			// this method sees the style as an ancestor. Every push must be matched by a pop, or
			// later lookups resolve against the wrong parent.
			context.PushParent(style);
			// A null previous selector makes this a root selector, so the style matches every
			// OverlayPopupHost control.
			style.Selector = Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Primitives.OverlayPopupHost));
			Avalonia.Styling.Setter backgroundSetter = new Avalonia.Styling.Setter();
			context.PushParent(backgroundSetter);
			backgroundSetter.Property = Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
			Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension backgroundResource = new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension{ResourceKey = "ThemeBackgroundBrush"};
			// The extension reads this property name to learn which property it is filling. It is
			// cleared right after the call so the name does not carry over to a later ProvideValue
			// call.
			context.ProvideTargetProperty = "Value";
			// A dynamic resource yields a binding rather than a fixed brush, so the background
			// follows later changes to ThemeBackgroundBrush.
			Avalonia.Data.IBinding backgroundBinding = backgroundResource.ProvideValue(context);
			context.ProvideTargetProperty = null;
			backgroundSetter.Value = backgroundBinding;
			// The pop balances the push of the setter, leaving only the style on the stack before
			// the setter is added.
			context.PopParent();
			style.Setters.Add(backgroundSetter);
			// The template content is not built here. The deferred factory keeps
			// OverlayPopupHostTemplate.Build together with the context and builds the visual tree
			// when a control applies the template.
			Avalonia.Styling.SetterBase templateSetter = new Avalonia.Styling.Setter{Property = Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
				Value = new Avalonia.Markup.Xaml.Templates.ControlTemplate{Content = Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(OverlayPopupHostTemplate.Build, context)}
			};
			style.Setters.Add(templateSetter);
			// The final pop removes the style pushed at the start, leaving the context stack
			// empty.
			context.PopParent();
		}

		// Document path: "OverlayPopupHost.xaml"
		public static Avalonia.Styling.Style BuildOverlayPopupHostStyle(System.IServiceProvider serviceProvider) {
			// The style is created empty and filled in place, so a caller that already has a Style
			// can call the Populate method directly instead.
			Avalonia.Styling.Style style = new Avalonia.Styling.Style();
			PopulateOverlayPopupHostStyle(serviceProvider, style);
			return style;
		}

		// Document path: "PopupRoot.xaml"
		public static void PopulatePopupRootStyle(System.IServiceProvider serviceProvider, Avalonia.Styling.Style style) {
			// Follows the same steps as the OverlayPopupHost style, but uses this resource URI and
			// targets PopupRoot. Both read their background from the same ThemeBackgroundBrush
			// key.
			XamlIlContext.Context<Avalonia.Styling.Style> context = new XamlIlContext.Context<Avalonia.Styling.Style>(serviceProvider, new object[] {global::XamlIlXmlNamespaceInfoProvider.Singleton}, "avares://MaterialXamlToolKit.Avalonia/PopupRoot.xaml");
			context.RootObject = style;
			context.IntermediateRoot = style;
			context.PushParent(style);
			style.Selector = Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.Primitives.PopupRoot));
			Avalonia.Styling.Setter backgroundSetter = new Avalonia.Styling.Setter();
			context.PushParent(backgroundSetter);
			backgroundSetter.Property = Avalonia.Controls.Primitives.TemplatedControl.BackgroundProperty;
			Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension backgroundResource = new Avalonia.Markup.Xaml.MarkupExtensions.DynamicResourceExtension{ResourceKey = "ThemeBackgroundBrush"};
			context.ProvideTargetProperty = "Value";
			Avalonia.Data.IBinding backgroundBinding = backgroundResource.ProvideValue(context);
			context.ProvideTargetProperty = null;
			backgroundSetter.Value = backgroundBinding;
			context.PopParent();
			style.Setters.Add(backgroundSetter);
			Avalonia.Styling.SetterBase templateSetter = new Avalonia.Styling.Setter{Property = Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
				Value = new Avalonia.Markup.Xaml.Templates.ControlTemplate{Content = Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(PopupRootTemplate.Build, context)}
			};
			style.Setters.Add(templateSetter);
			context.PopParent();
		}

		// Document path: "PopupRoot.xaml"
		public static Avalonia.Styling.Style BuildPopupRootStyle(System.IServiceProvider serviceProvider) {
			Avalonia.Styling.Style style = new Avalonia.Styling.Style();
			PopulatePopupRootStyle(serviceProvider, style);
			return style;
		}

		// Document path: "ProgressBar.xaml"
		public static void PopulateProgressBarStyles(System.IServiceProvider serviceProvider, Avalonia.Styling.Styles styles) {
			// The root here is a Styles collection rather than a single Style. Each style below is
			// added to it in turn, and the order of addition is the order in which they sit in the
			// collection.
			XamlIlContext.Context<Avalonia.Styling.Styles> context = new XamlIlContext.Context<Avalonia.Styling.Styles>(serviceProvider, new object[] {global::XamlIlXmlNamespaceInfoProvider.Singleton}, "avares://MaterialXamlToolKit.Avalonia/ProgressBar.xaml");
			context.RootObject = styles;
			context.IntermediateRoot = styles;
			context.PushParent(styles);

			// This style has no markup extensions, so it needs no pushes. It only sets the
			// template, which is built later from ProgressBarTemplate.Build.
			Avalonia.Styling.Style progressBarStyle = new Avalonia.Styling.Style{Selector = Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.ProgressBar))};
			Avalonia.Styling.SetterBase setter = new Avalonia.Styling.Setter{Property = Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
				Value = new Avalonia.Markup.Xaml.Templates.ControlTemplate{Content = Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(ProgressBarTemplate.Build, context)}
			};
			progressBarStyle.Setters.Add(setter);
			styles.Add(progressBarStyle);

			// The selector is read from the inside out: a ProgressBar with the :horizontal
			// pseudo-class, then into its template, then a Border named PART_Indicator. Only that
			// indicator is matched, not other Borders.
			Avalonia.Styling.Style horizontalIndicatorStyle = new Avalonia.Styling.Style{Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.ProgressBar)), ":horizontal")), typeof(Avalonia.Controls.Border)), "PART_Indicator")};
			// Left alignment keeps the horizontal indicator anchored at the start edge, so the
			// size set from the template grows it from left to right.
			setter = new Avalonia.Styling.Setter{Property = Avalonia.Layout.Layoutable.HorizontalAlignmentProperty,
				Value = Avalonia.Layout.HorizontalAlignment.Left
			};
			horizontalIndicatorStyle.Setters.Add(setter);
			setter = new Avalonia.Styling.Setter{Property = Avalonia.Layout.Layoutable.VerticalAlignmentProperty,
				Value = Avalonia.Layout.VerticalAlignment.Stretch
			};
			horizontalIndicatorStyle.Setters.Add(setter);
			styles.Add(horizontalIndicatorStyle);

			// This mirrors the horizontal case. Bottom alignment with a horizontal stretch makes a
			// vertical bar fill upward from the bottom.
			Avalonia.Styling.Style verticalIndicatorStyle = new Avalonia.Styling.Style{Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.ProgressBar)), ":vertical")), typeof(Avalonia.Controls.Border)), "PART_Indicator")};
			setter = new Avalonia.Styling.Setter{Property = Avalonia.Layout.Layoutable.HorizontalAlignmentProperty,
				Value = Avalonia.Layout.HorizontalAlignment.Stretch
			};
			verticalIndicatorStyle.Setters.Add(setter);
			setter = new Avalonia.Styling.Setter{Property = Avalonia.Layout.Layoutable.VerticalAlignmentProperty,
				Value = Avalonia.Layout.VerticalAlignment.Bottom
			};
			verticalIndicatorStyle.Setters.Add(setter);
			styles.Add(verticalIndicatorStyle);

			Avalonia.Styling.Style horizontalStyle = new Avalonia.Styling.Style{Selector = Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.ProgressBar)), ":horizontal")};
			// A horizontal bar gets a minimum of 200 by 14. The vertical style swaps these to 14
			// by 200, so the long side always follows the orientation.
			setter = new Avalonia.Styling.Setter{Property = Avalonia.Layout.Layoutable.MinWidthProperty,
				Value = 200d
			};
			horizontalStyle.Setters.Add(setter);
			setter = new Avalonia.Styling.Setter{Property = Avalonia.Layout.Layoutable.MinHeightProperty,
				Value = 14d
			};
			horizontalStyle.Setters.Add(setter);
			styles.Add(horizontalStyle);

			Avalonia.Styling.Style verticalStyle = new Avalonia.Styling.Style{Selector = Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.ProgressBar)), ":vertical")};
			setter = new Avalonia.Styling.Setter{Property = Avalonia.Layout.Layoutable.MinWidthProperty,
				Value = 14d
			};
			verticalStyle.Setters.Add(setter);
			setter = new Avalonia.Styling.Setter{Property = Avalonia.Layout.Layoutable.MinHeightProperty,
				Value = 200d
			};
			verticalStyle.Setters.Add(setter);
			styles.Add(verticalStyle);

			Avalonia.Styling.Style horizontalIndeterminateStyle = new Avalonia.Styling.Style();
			// This style is pushed because the animation's bindings resolve through the context.
			// It matches only while the ProgressBar has both :horizontal and :indeterminate.
			context.PushParent(horizontalIndeterminateStyle);
			horizontalIndeterminateStyle.Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.ProgressBar)), ":horizontal"), ":indeterminate")), typeof(Avalonia.Controls.Border)), "PART_Indicator");
			Avalonia.Animation.Animation horizontalAnimation = new Avalonia.Animation.Animation();
			context.PushParent(horizontalAnimation);
			// "0:0:3" parsed with the invariant culture gives three seconds for each pass.
			horizontalAnimation.Duration = System.TimeSpan.Parse("0:0:3", System.Globalization.CultureInfo.InvariantCulture);
			// An infinite iteration count repeats the animation for as long as the style matches.
			// Once the bar leaves the :indeterminate state, the style stops matching and the
			// animation ends.
			horizontalAnimation.IterationCount = Avalonia.Animation.IterationCount.Parse("Infinite");
			// With linear easing, X moves evenly between the two cues. For example, a start of
			// -100 and an end of 300 give X = 100 at 1.5 seconds.
			horizontalAnimation.Easing = Avalonia.Animation.Easings.Easing.Parse("LinearEasing");

			Avalonia.Animation.KeyFrame horizontalStartFrame = new Avalonia.Animation.KeyFrame();
			context.PushParent(horizontalStartFrame);
			// The 0% cue pins the start value to the first moment of each pass, so each repeat
			// jumps back to the starting offset.
			horizontalStartFrame.Cue = Avalonia.Animation.Cue.Parse("0%", System.Globalization.CultureInfo.InvariantCulture);
			Avalonia.Styling.Setter horizontalStartSetter = new Avalonia.Styling.Setter();
			context.PushParent(horizontalStartSetter);
			horizontalStartSetter.Property = Avalonia.Media.TranslateTransform.XProperty;
			// The offsets come from the TemplateSettings of the ProgressBar that owns the template,
			// not from the Border's DataContext.
			Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension horizontalStartBinding = new Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("TemplateSettings.IndeterminateStartingOffset");
			// The binding is pushed while its RelativeSource is resolved, so the nested extension
			// sees the binding as its target object.
			context.PushParent(horizontalStartBinding);
			Avalonia.Markup.Xaml.MarkupExtensions.RelativeSourceExtension horizontalStartSource = new Avalonia.Markup.Xaml.MarkupExtensions.RelativeSourceExtension(Avalonia.Data.RelativeSourceMode.TemplatedParent);
			context.ProvideTargetProperty = "RelativeSource";
			// TemplatedParent mode points the binding at the ProgressBar that owns the template
			// containing the indicator Border.
			Avalonia.Data.RelativeSource relativeSource = horizontalStartSource.ProvideValue(context);
			context.ProvideTargetProperty = null;
			horizontalStartBinding.RelativeSource = relativeSource;
			context.PopParent();
			context.ProvideTargetProperty = "Value";
			// With the binding popped, the setter is again the nearest parent when the binding
			// provides itself as the setter's Value.
			Avalonia.Data.Binding binding = horizontalStartBinding.ProvideValue(context);
			context.ProvideTargetProperty = null;
			horizontalStartSetter.Value = binding;
			context.PopParent();
			horizontalStartFrame.Setters.Add(horizontalStartSetter);
			context.PopParent();
			// The keyframe is popped before it is added, so the parent stack goes back to the
			// animation for the next keyframe.
			horizontalAnimation.Children.Add(horizontalStartFrame);

			Avalonia.Animation.KeyFrame horizontalEndFrame = new Avalonia.Animation.KeyFrame();
			context.PushParent(horizontalEndFrame);
			// The 100% cue sets the value the bar reaches at the end of each three-second pass.
			horizontalEndFrame.Cue = Avalonia.Animation.Cue.Parse("100%", System.Globalization.CultureInfo.InvariantCulture);
			Avalonia.Styling.Setter horizontalEndSetter = new Avalonia.Styling.Setter();
			context.PushParent(horizontalEndSetter);
			horizontalEndSetter.Property = Avalonia.Media.TranslateTransform.XProperty;
			// This reads the ending offset from the same TemplateSettings as the start. The two
			// together set the distance the indicator travels.
			Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension horizontalEndBinding = new Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("TemplateSettings.IndeterminateEndingOffset");
			context.PushParent(horizontalEndBinding);
			Avalonia.Markup.Xaml.MarkupExtensions.RelativeSourceExtension horizontalEndSource = new Avalonia.Markup.Xaml.MarkupExtensions.RelativeSourceExtension(Avalonia.Data.RelativeSourceMode.TemplatedParent);
			context.ProvideTargetProperty = "RelativeSource";
			relativeSource = horizontalEndSource.ProvideValue(context);
			context.ProvideTargetProperty = null;
			horizontalEndBinding.RelativeSource = relativeSource;
			context.PopParent();
			context.ProvideTargetProperty = "Value";
			binding = horizontalEndBinding.ProvideValue(context);
			context.ProvideTargetProperty = null;
			horizontalEndSetter.Value = binding;
			context.PopParent();
			horizontalEndFrame.Setters.Add(horizontalEndSetter);
			context.PopParent();
			horizontalAnimation.Children.Add(horizontalEndFrame);
			// This pop closes the animation pushed earlier. The style remains on the stack until
			// its own pop after its setters are added.
			context.PopParent();
			horizontalIndeterminateStyle.Animations.Add(horizontalAnimation);
			// Avalonia 11 sizes the indicator only while determinate.
			horizontalIndeterminateStyle.Setters.Add(new Avalonia.Styling.Setter(Avalonia.Layout.Layoutable.MinWidthProperty, new Avalonia.Data.Binding("TemplateSettings.ContainerWidth") { RelativeSource = new Avalonia.Data.RelativeSource(Avalonia.Data.RelativeSourceMode.TemplatedParent) }));
			// This balances the push of the indeterminate style, so the next style starts with
			// only the Styles root on the stack.
			context.PopParent();
			styles.Add(horizontalIndeterminateStyle);

			Avalonia.Styling.Style verticalIndeterminateStyle = new Avalonia.Styling.Style();
			context.PushParent(verticalIndeterminateStyle);
			// This matches the indicator only when the ProgressBar has both :vertical and
			// :indeterminate, so it never competes with the horizontal animation.
			verticalIndeterminateStyle.Selector = Avalonia.Styling.Selectors.Name(Avalonia.Styling.Selectors.OfType(Avalonia.Styling.Selectors.Template(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.Class(Avalonia.Styling.Selectors.OfType(null, typeof(Avalonia.Controls.ProgressBar)), ":vertical"), ":indeterminate")), typeof(Avalonia.Controls.Border)), "PART_Indicator");
			Avalonia.Animation.Animation verticalAnimation = new Avalonia.Animation.Animation();
			context.PushParent(verticalAnimation);
			verticalAnimation.Duration = System.TimeSpan.Parse("0:0:3", System.Globalization.CultureInfo.InvariantCulture);
			verticalAnimation.IterationCount = Avalonia.Animation.IterationCount.Parse("Infinite");
			verticalAnimation.Easing = Avalonia.Animation.Easings.Easing.Parse("LinearEasing");

			Avalonia.Animation.KeyFrame verticalStartFrame = new Avalonia.Animation.KeyFrame();
			context.PushParent(verticalStartFrame);
			verticalStartFrame.Cue = Avalonia.Animation.Cue.Parse("0%", System.Globalization.CultureInfo.InvariantCulture);
			Avalonia.Styling.Setter verticalStartSetter = new Avalonia.Styling.Setter();
			context.PushParent(verticalStartSetter);
			// The vertical animation moves along Y instead of X, using the same offsets,
			// three-second duration and linear easing.
			verticalStartSetter.Property = Avalonia.Media.TranslateTransform.YProperty;
			Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension verticalStartBinding = new Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("TemplateSettings.IndeterminateStartingOffset");
			context.PushParent(verticalStartBinding);
			Avalonia.Markup.Xaml.MarkupExtensions.RelativeSourceExtension verticalStartSource = new Avalonia.Markup.Xaml.MarkupExtensions.RelativeSourceExtension(Avalonia.Data.RelativeSourceMode.TemplatedParent);
			context.ProvideTargetProperty = "RelativeSource";
			relativeSource = verticalStartSource.ProvideValue(context);
			context.ProvideTargetProperty = null;
			verticalStartBinding.RelativeSource = relativeSource;
			context.PopParent();
			context.ProvideTargetProperty = "Value";
			binding = verticalStartBinding.ProvideValue(context);
			context.ProvideTargetProperty = null;
			verticalStartSetter.Value = binding;
			context.PopParent();
			verticalStartFrame.Setters.Add(verticalStartSetter);
			context.PopParent();
			verticalAnimation.Children.Add(verticalStartFrame);

			Avalonia.Animation.KeyFrame verticalEndFrame = new Avalonia.Animation.KeyFrame();
			context.PushParent(verticalEndFrame);
			verticalEndFrame.Cue = Avalonia.Animation.Cue.Parse("100%", System.Globalization.CultureInfo.InvariantCulture);
			Avalonia.Styling.Setter verticalEndSetter = new Avalonia.Styling.Setter();
			context.PushParent(verticalEndSetter);
			verticalEndSetter.Property = Avalonia.Media.TranslateTransform.YProperty;
			Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension verticalEndBinding = new Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("TemplateSettings.IndeterminateEndingOffset");
			context.PushParent(verticalEndBinding);
			Avalonia.Markup.Xaml.MarkupExtensions.RelativeSourceExtension verticalEndSource = new Avalonia.Markup.Xaml.MarkupExtensions.RelativeSourceExtension(Avalonia.Data.RelativeSourceMode.TemplatedParent);
			context.ProvideTargetProperty = "RelativeSource";
			relativeSource = verticalEndSource.ProvideValue(context);
			context.ProvideTargetProperty = null;
			verticalEndBinding.RelativeSource = relativeSource;
			context.PopParent();
			context.ProvideTargetProperty = "Value";
			binding = verticalEndBinding.ProvideValue(context);
			context.ProvideTargetProperty = null;
			verticalEndSetter.Value = binding;
			context.PopParent();
			verticalEndFrame.Setters.Add(verticalEndSetter);
			context.PopParent();
			verticalAnimation.Children.Add(verticalEndFrame);
			context.PopParent();
			verticalIndeterminateStyle.Animations.Add(verticalAnimation);
			// Like the horizontal setter, this binding is built directly with a TemplatedParent
			// source instead of through a markup extension, so no push is needed for it.
			verticalIndeterminateStyle.Setters.Add(new Avalonia.Styling.Setter(Avalonia.Layout.Layoutable.MinHeightProperty, new Avalonia.Data.Binding("TemplateSettings.ContainerWidth") { RelativeSource = new Avalonia.Data.RelativeSource(Avalonia.Data.RelativeSourceMode.TemplatedParent) }));
			context.PopParent();
			styles.Add(verticalIndeterminateStyle);
			// This pop removes the Styles root pushed at the start, leaving the stack empty before
			// the name scope is finished.
			context.PopParent();

			// A name scope is attached only if the root object is a StyledElement. Otherwise the
			// scope is left unattached, but it is still completed.
			Avalonia.StyledElement element = ((object)styles) as Avalonia.StyledElement;
			if (element != null) {
				Avalonia.Controls.NameScope.SetNameScope(element, context.AvaloniaNameScope);
			}
			// Completing the name scope marks that no more names will be registered, which lets
			// any pending name lookups resolve.
			context.AvaloniaNameScope.Complete();
		}

		// Document path: "ProgressBar.xaml"
		public static Avalonia.Styling.Styles BuildProgressBarStyles(System.IServiceProvider serviceProvider) {
			// Like the single-style builders, this creates an empty collection and fills it in
			// place. A caller with an existing Styles can call PopulateProgressBarStyles directly.
			Avalonia.Styling.Styles styles = new Avalonia.Styling.Styles();
			PopulateProgressBarStyles(serviceProvider, styles);
			return styles;
		}
	}
}
