/*
 * Builds the base theme's style tree. PopulateBaseStyles opens a XAML context rooted on the
 * caller's Styles and adds one SolidColorBrush resource for each row of PaletteBrushes. It then
 * appends each control's style set, passing the context as the service provider so every set sees
 * rootInstance on the parent stack. The outer push is popped only after the last set is added, and
 * the name scope is completed after that. PopulateNotificationCardStyle fills a caller's Style
 * whose content template picks a data template by the type of the content, and each Create wrapper
 * runs a Populate method on a fresh instance.
 */
using System;
using Avalonia.Controls;
using Avalonia.Controls.Notifications;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Templates;
using Avalonia.Markup.Xaml.Templates;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Media;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    internal partial class ThemeStyles
    {
        /// <summary>
        /// The colour brushes the palettes read, by resource key.
        /// </summary>
        private static readonly string[,] PaletteBrushes =
        {
            { "GreyLighten5Brush", "#FAFAFA" }, { "GreyLighten3Brush", "#EEEEEE" }, { "GreyLighten2Brush", "#E0E0E0" },
            { "GreyLighten1Brush", "#BDBDBD" }, { "GreyBrush", "#9E9E9E" }, { "GreyDarken1Brush", "#757575" },
            { "GreyDarken2Brush", "#616161" }, { "GreyDarken3Brush", "#424242" }, { "GreyDarken4Brush", "#212121" },
            { "GreyDarken5Brush", "#121212" }, { "BrownLighten4Brush", "#D7CCC8" }, { "BrownDarken1Brush", "#6D4C41" },
            { "BrownDarken2Brush", "#5D4037" }, { "BrownDarken3Brush", "#4E342E" }, { "WhiteBrush", "#FFFFFF" },
            { "BlueGreyDarken3Brush", "#37474F" }, { "LightGreenLighten3Brush", "#C5E1A5" }, { "LightGreenLighten2Brush", "#AED581" },
            { "LightGreenLighten1Brush", "#9CCC65" }, { "LightGreenBrush", "#8BC34A" }, { "LightGreenDarken2Brush", "#689F38" },
            { "LightGreenDarken3Brush", "#558B2F" }, { "DeepPurpleLighten5Brush", "#EDE7F6" }, { "DeepPurpleLighten3Brush", "#B39DDB" },
            { "DeepPurpleLighten2Brush", "#9575CD" }, { "DeepPurpleLighten1Brush", "#7E57C2" }, { "DeepPurpleBrush", "#673AB7" },
            { "DeepPurpleDarken1Brush", "#5E35B1" }, { "DeepPurpleDarken4Brush", "#311B92" }, { "BlueBrush", "#2196F3" },
            { "BlueGreyBrush", "#607D8B" }, { "BlueGreyDarken4Brush", "#263238" },
        };

        /// <summary>
        /// Fills rootInstance with every style set of the base part, in the order of its controls,
        /// and puts the palette brushes into its resources.
        /// </summary>
        public static void PopulateBaseStyles(IServiceProvider sp, Styles rootInstance)
        {
            // The avares URI is the base location that markup extensions read through this context
            // while the sets below are built.
            var context = new XamlIlContext.Context<Styles>(sp, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://Base/Styles.xaml");
            context.RootObject = rootInstance;
            context.IntermediateRoot = rootInstance;
            context.PushParent(rootInstance);
            // GetLength(0) counts the rows of the two-column table, 32 here. Column 0 is the
            // resource key and column 1 the colour text.
            for (var i = 0; i < PaletteBrushes.GetLength(0); i++)
            {
                // Each key gets its own brush, and every key is in Resources before any style set
                // is added.
                rootInstance.Resources.Add(PaletteBrushes[i, 0], new SolidColorBrush(Color.Parse(PaletteBrushes[i, 1])));
            }
            // Each set gets this context, which serves the parent stack and the root object.
            rootInstance.Add(CreateCalendarItemStyles(context));
            // Sets are appended in this order, so a later set wins over an earlier one when both
            // set the same property on the same element at the same priority.
            rootInstance.Add(CreateCarouselStyle(context));
            rootInstance.Add(CreateCheckBoxStyles(context));
            rootInstance.Add(CreateComboBoxStyles(context));
            rootInstance.Add(CreateComboBoxItemStyles(context));
            rootInstance.Add(CreateContentControlStyle(context));
            rootInstance.Add(CreateContextMenuStyle(context));
            rootInstance.Add(CreateDataValidationErrorsStyle(context));
            rootInstance.Add(CreateDatePickerStyles(context));
            rootInstance.Add(CreateEmbeddableControlRootStyle(context));
            rootInstance.Add(CreateListBoxItemStyles(context));
            rootInstance.Add(CreateMenuStyle(context));
            rootInstance.Add(CreateMenuItemStyles(context));
            rootInstance.Add(CreateNativeMenuBarStyle(context));
            rootInstance.Add(CreateNotificationCardStyle(context));
            rootInstance.Add(BuildOverlayPopupHostStyle(context));
            rootInstance.Add(BuildPopupRootStyle(context));
            rootInstance.Add(BuildProgressBarStyles(context));
            rootInstance.Add(CreateRadioButtonStyles(context));
            rootInstance.Add(CreateRepeatButtonStyles(context));
            rootInstance.Add(CreateSliderStyles(context));
            rootInstance.Add(CreateTabControlStyles(context));
            rootInstance.Add(CreateTabItemStyles(context));
            rootInstance.Add(CreateTabStripStyles(context));
            // This set and the next three are built in the other part of the class, each with its
            // own context that takes this one as its service provider.
            rootInstance.Add(CreateTabStripItemStyles(context));
            rootInstance.Add(CreateTextBoxStyles(context));
            rootInstance.Add(CreateToggleButtonStyles(context));
            // This helper returns a single Style rather than a Styles collection; Add accepts
            // either.
            rootInstance.Add(CreateToolTipStyle(context));
            rootInstance.Add(CreateTreeViewStyles(context));
            // This pops rootInstance, which balances the push made before the palette loop.
            context.PopParent();
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// The content of a notification card: a notification shows its title and message, plain
        /// text shows itself.
        /// </summary>
        public static void PopulateNotificationCardStyle(IServiceProvider serviceProvider, Style style)
        {
            var context = new XamlIlContext.Context<Style>(serviceProvider, new object[] { global::XamlIlXmlNamespaceInfoProvider.Singleton }, "avares://Base/NotificationCard.xaml");
            context.RootObject = style;
            context.IntermediateRoot = style;
            context.PushParent(style);
            // Only a ContentPresenter inside a NotificationCard's own template matches, not one
            // placed in the card's content.
            style.Selector = Selectors.OfType(Selectors.Template(Selectors.OfType(null, typeof(NotificationCard))), typeof(ContentPresenter));
            // DataType makes Match succeed only for content that implements INotification.
            var notificationTemplate = new DataTemplate
            {
                DataType = typeof(INotification),
                Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(StyleTemplates.NotificationTemplateBuilder.Build, context)
            };
            // The text template matches only string content.
            var textTemplate = new DataTemplate
            {
                DataType = typeof(string),
                Content = XamlIlRuntimeHelpers.DeferredTransformationFactoryV1(StyleTemplates.TextBlockBuilder.Build, context)
            };
            // The presenter holds one template: it picks the notification's or the plain text's.
            style.Setters.Add(new Setter(ContentPresenter.ContentTemplateProperty, new FuncDataTemplate(
                data => notificationTemplate.Match(data) || textTemplate.Match(data),
                (data, scope) => notificationTemplate.Match(data) ? notificationTemplate.Build(data) : textTemplate.Build(data))));
            // This pops the style pushed before the selector was set, which leaves the parent
            // stack empty.
            context.PopParent();
            // The scope is completed last, after every setter has been added.
            context.AvaloniaNameScope.Complete();
        }

        /// <summary>
        /// Each call returns a new Style, so callers never share setters or templates.
        /// </summary>
        public static Style CreateNotificationCardStyle(IServiceProvider serviceProvider)
        {
            var style = new Style();
            PopulateNotificationCardStyle(serviceProvider, style);
            return style;
        }
    }
}
