using System;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    internal partial class ThemeStyles
    {
        /// <summary>
        /// Fills parent with every LightGreen style set, in the order of the files.
        /// </summary>
        public static void PopulateBaseStyles(IServiceProvider serviceProvider, Styles parent)
        {
            var context = new XamlIlContext.Context<Styles>(serviceProvider, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://LightGreen/Styles.xaml");
            context.RootObject = parent;
            context.IntermediateRoot = parent;
            context.PushParent(parent);
            // Each set gets this context, which serves the parent stack and the root object.
            parent.Add(CreateButtonStyles(context));
            parent.Add(CreateButtonSpinnerStyles(context));
            parent.Add(CreateCalendarStyles(context));
            parent.Add(CreateCalendarButtonStyles(context));
            parent.Add(CreateCalendarDayButtonStyles(context));
            parent.Add(CreateCalendarItemStyles(context));
            parent.Add(CreateCheckBoxStyles(context));
            // The ComboBox set has no Create method of its own.
            var comboBoxStyles = new Styles();
            PopulateComboBoxStyles(context, comboBoxStyles);
            parent.Add(comboBoxStyles);
            parent.Add(CreateComboBoxItemStyles(context));
            parent.Add(CreateListBoxItemStyles(context));
            parent.Add(CreateMenuStyles(context));
            parent.Add(BuildMenuItemStyles(context));
            parent.Add(BuildProgressBarStyles(context));
            parent.Add(BuildRadioButtonStyles(context));
            parent.Add(CreateScrollBarStyles(context));
            parent.Add(CreateSliderStyles(context));
            parent.Add(CreateTabControlStyles(context));
            context.PopParent();
            context.AvaloniaNameScope.Complete();
        }
    }
}
