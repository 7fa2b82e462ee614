using System;
using Avalonia.Markup.Xaml.Styling;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    /// <summary>
    /// The Dark palette: paints the base part's templates. Add it after the base part.
    /// </summary>
    public class DarkStyles : Styles
    {
        public DarkStyles()
        {
            var context = new XamlIlContext.Context<Styles>(null, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://Dark/Styles.xaml");
            context.RootObject = this;
            context.IntermediateRoot = this;
            context.PushParent(this);
            // Each set gets this context, which serves the parent stack and the root object.
            Add(DarkControlStyles.CreateButtonStyles(context));
            Add(DarkControlStyles.CreateCheckBoxStyles(context));
            Add(DarkControlStyles.CreateComboBoxStyles(context));
            Add(DarkControlStyles.CreateTextBoxStyles(context));
            Add(DarkControlStyles.CreateWindowStyles(context));
            Add(DarkControlStyles.BuildMenuItemStyles(context));
            Add(DarkControlStyles.BuildProgressBarStyles(context));
            Add(DarkControlStyles.CreateRadioButtonStyles(context));
            Add(DarkControlStyles.CreateSliderStyles(context));
            Add(DarkControlStyles.CreateTabControlStyles(context));
            Add(DarkControlStyles.CreateTabItemStyles(context));
            context.PopParent();
            context.AvaloniaNameScope.Complete();
            // The styles written as XAML, compiled into this assembly.
            foreach (var document in new[] { "ComboBoxItem", "ListBox", "ListBoxItem", "Menu" })
            {
                Add(new StyleInclude(new Uri("avares://Dark/")) { Source = new Uri("avares://Dark/Styles/" + document + ".xaml") });
            }
        }
    }
}
