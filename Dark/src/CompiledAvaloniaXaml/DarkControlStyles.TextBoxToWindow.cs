/*
 * Builds the dark theme's TextBox and Window styles in code, with each brush looked up by resource
 * key instead of set as a fixed value. Each Populate method appends its styles in order to a
 * caller's collection, and each Create method wraps that in a new Styles. Order matters because a
 * later matching style overrides an earlier one.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
	internal partial class DarkControlStyles
	{
		public static void PopulateTextBoxStyles(IServiceProvider serviceProvider, Styles styles)
		{
			styles.Add(CreateStyle(
				Selectors.OfType(null, typeof(TextBox)),
				ResourceSetter(TemplatedControl.BorderBrushProperty, "GreyDarken2Brush"),
				ResourceSetter(TemplatedControl.ForegroundProperty, "BrownLighten4Brush"),
				ResourceSetter(TextBox.SelectionBrushProperty, "BlueBrush"),
				ResourceSetter(TextBox.CaretBrushProperty, "GreyLighten5Brush")));

			styles.Add(CreateStyle(
				Selectors.Class(Selectors.OfType(null, typeof(TextBox)), ":pointerover"),
				ResourceSetter(TemplatedControl.BorderBrushProperty, "GreyDarken1Brush")));

			// Targets the Border named "fborder" inside a focused TextBox's template, not the
			// TextBox's own BorderBrush.
			styles.Add(CreateStyle(
				Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.OfType(null, typeof(TextBox)), ":focus")), typeof(Border)), "fborder"),
				ResourceSetter(Border.BorderBrushProperty, "LightGreenDarken3Brush")));

			// Added after the focus-only rule, so when a focused TextBox is also under the pointer
			// this brush wins.
			styles.Add(CreateStyle(
				Selectors.Name(Selectors.OfType(Selectors.Template(Selectors.Class(Selectors.Class(Selectors.OfType(null, typeof(TextBox)), ":focus"), ":pointerover")), typeof(Border)), "fborder"),
				ResourceSetter(Border.BorderBrushProperty, "LightGreenDarken2Brush")));

			// Appended last, so a disabled TextBox keeps this border even under the pointer.
			styles.Add(CreateStyle(
				Selectors.Class(Selectors.OfType(null, typeof(TextBox)), ":disabled"),
				ResourceSetter(TemplatedControl.BorderBrushProperty, "GreyDarken3Brush"),
				ResourceSetter(TemplatedControl.ForegroundProperty, "GreyBrush")));
		}

		public static Styles CreateTextBoxStyles(IServiceProvider serviceProvider)
		{
			var styles = new Styles();
			PopulateTextBoxStyles(serviceProvider, styles);
			return styles;
		}

		public static void PopulateWindowStyles(IServiceProvider serviceProvider, Styles styles)
		{
			styles.Add(CreateStyle(
				Selectors.OfType(null, typeof(Window)),
				ResourceSetter(TemplatedControl.ForegroundProperty, "BrownLighten4Brush"),
				ResourceSetter(TemplatedControl.BackgroundProperty, "GreyDarken4Brush")));
		}

		public static Styles CreateWindowStyles(IServiceProvider serviceProvider)
		{
			var styles = new Styles();
			PopulateWindowStyles(serviceProvider, styles);
			return styles;
		}

		/// <summary>
		/// Setters go in in the given order; an empty array yields a style with only a selector.
		/// </summary>
		private static Style CreateStyle(Selector selector, params SetterBase[] setters)
		{
			var style = new Style();
			style.Selector = selector;
			foreach (var setter in setters)
			{
				style.Setters.Add(setter);
			}
			return style;
		}

		private static Setter ResourceSetter(AvaloniaProperty property, string resourceKey)
		{
			var setter = new Setter();
			setter.Property = property;
			// A dynamic resource resolves the key at runtime and tracks later changes to that
			// resource.
			setter.Value = new DynamicResourceExtension(resourceKey);
			return setter;
		}
	}
}
