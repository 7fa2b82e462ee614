using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    /// <summary>
    /// The DeepPurple palette: paints the base part's templates. Add it after the base part.
    /// </summary>
    public class DeepPurpleStyles : Styles
    {
        public DeepPurpleStyles()
        {
            var context = new XamlIlContext.Context<Styles>(null, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://DeepPurple/Styles.xaml");
            context.RootObject = this;
            context.IntermediateRoot = this;
            context.PushParent(this);
            // Each set gets this context, which serves the parent stack and the root object.
            Add(ControlStyles.CreateButtonStyles(context));
            Add(ControlStyles.CreateButtonSpinnerStyles(context));
            Add(ControlStyles.CreateCalendarStyles(context));
            Add(ControlStyles.CreateCalendarButtonStyles(context));
            Add(ControlStyles.CreateCalendarDayButtonStyles(context));
            Add(ControlStyles.CreateCalendarItemStyles(context));
            Add(ControlStyles.CreateCheckBoxStyles(context));
            // The ComboBox set has no Create method of its own.
            var comboBoxStyles = new Styles();
            ControlStyles.PopulateComboBoxStyles(context, comboBoxStyles);
            Add(comboBoxStyles);
            Add(ControlStyles.CreateScrollBarStyles(context));
            Add(ControlStyles.CreateSliderStyles(context));
            Add(ControlStyles.CreateTabControlStyles(context));
            Add(ControlStyles.CreateTabItemStyles(context));
            Add(ControlStyles.CreateTextBoxStyles(context));
            Add(ControlStyles.CreateToggleButtonStyles(context));
            Add(ControlStyles.CreateTreeViewStyles(context));
            context.PopParent();
            context.AvaloniaNameScope.Complete();
        }
    }
}
