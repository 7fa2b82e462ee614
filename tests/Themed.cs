using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless;
using Avalonia.Input;
using Avalonia.Media;
using Avalonia.Styling;
using Avalonia.Threading;
using Avalonia.VisualTree;
using CompiledAvaloniaXaml;
using Xunit;

namespace Tests
{
    /// <summary>Shows controls in a window styled as a program styles it, and reads what they show.</summary>
    internal static class Themed
    {
        /// <summary>Shows the control in a window that adds the base part, then the palette if one is given.</summary>
        public static Window Show(Control content, IStyle palette = null)
        {
            var window = new Window { Width = 400, Height = 300, Content = content };
            window.Styles.Add(new BaseStyles());
            if (palette != null)
                window.Styles.Add(palette);
            window.Show();
            Settle();
            return window;
        }

        /// <summary>Runs the dispatcher's jobs (layout, bindings, popups) and the render timer for some frames.</summary>
        public static void Settle(int frames = 3)
        {
            for (var i = 0; i < frames; i++)
            {
                Dispatcher.UIThread.RunJobs();
                AvaloniaHeadlessPlatform.ForceRenderTimerTick();
            }
            Dispatcher.UIThread.RunJobs();
        }

        /// <summary>
        /// Runs the dispatcher and the render clock, which follows real time, until the condition
        /// holds or five seconds have passed; the caller then asserts it.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(5))
            {
                Thread.Sleep(10);
                Settle();
            }
        }

        /// <summary>
        /// Asserts that the value, such as a control's template, is one that a setter of the base
        /// part added to the host's styles holds, and so not one the Simple theme gives.
        /// </summary>
        public static void AssertFromBase(StyledElement host, object value) =>
            Assert.Contains(value, Setters(host.Styles.OfType<BaseStyles>().Single()).Select(s => s.Value));

        private static IEnumerable<Setter> Setters(IStyle style) =>
            ((style as StyleBase)?.Setters.OfType<Setter>() ?? Enumerable.Empty<Setter>()).Concat(style.Children.SelectMany(Setters));

        /// <summary>The first element of the template of type T (and name, if given).</summary>
        public static T Part<T>(Visual control, string name = null) where T : Visual =>
            control.GetVisualDescendants().OfType<T>().First(v => name == null || (v as StyledElement)?.Name == name);

        /// <summary>The colour of a solid brush.</summary>
        public static Color ColorOf(IBrush brush) => Assert.IsAssignableFrom<ISolidColorBrush>(brush).Color;

        /// <summary>The colour of a palette brush of the base part.</summary>
        public static Color Palette(string key) => ((ISolidColorBrush)new BaseStyles().Resources[key]).Color;

        /// <summary>Asserts that the brush shows the colour of the palette key.</summary>
        public static void AssertPalette(string key, IBrush brush) => Assert.Equal(Palette(key), ColorOf(brush));

        /// <summary>Moves the pointer to the control's centre.</summary>
        public static void Hover(Window window, Visual control)
        {
            window.MouseMove(Centre(window, control));
            Settle();
        }

        /// <summary>Presses the left button at the control's centre and holds it.</summary>
        public static void Press(Window window, Visual control)
        {
            window.MouseDown(Centre(window, control), MouseButton.Left);
            Settle();
        }

        /// <summary>Presses and releases the left button at the control's centre.</summary>
        public static void Click(Window window, Visual control)
        {
            var centre = Centre(window, control);
            window.MouseDown(centre, MouseButton.Left);
            window.MouseUp(centre, MouseButton.Left);
            Settle();
        }

        private static Point Centre(Window window, Visual control) =>
            control.TranslatePoint(new Point(control.Bounds.Width / 2, control.Bounds.Height / 2), window).Value;
    }
}
