/*
 * Supplies the services a compiled XAML document asks for while it builds objects. A Context
 * answers requests for its own interfaces with itself, builds an inner provider once for type
 * resolution, then tries its static providers in array order and finally the provider it was made
 * from. PushParent and PopParent must be called in pairs around each object, so the top of that
 * stack is the target a markup extension sees. The stack continues into the parent provider's
 * stack. XamlIlXmlNamespaceInfoProvider is one shared, unchanging namespace table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.XamlIl.Runtime;

/// <summary>
/// The service provider a compiled XAML document builds its objects with: it carries the
/// document's root, its base address, its name scope and the stack of objects being built,
/// and hands every other request to its static providers, then to the provider it was made from.
/// </summary>
internal class XamlIlContext
{
    internal class Context<TTarget> : IServiceProvider, ITypeDescriptorContext, IRootObjectProvider,
        IProvideValueTarget, IUriContext, IAvaloniaXamlIlEagerParentStackProvider
    {
        /// <summary>
        /// The provider this context was made from. It may be null; then the name scope is new and
        /// unanswered requests return null.
        /// </summary>
        private readonly IServiceProvider _parent;
        /// <summary>
        /// Never null after construction, and searched in order, so the first match wins.
        /// </summary>
        private readonly object[] _staticProviders;
        private readonly List<object> _parents = new List<object>();
        /// <summary>
        /// Built at the first IXamlTypeResolver request and reused for every later one.
        /// </summary>
        private IServiceProvider _innerProvider;
        private IAvaloniaXamlIlEagerParentStackProvider _parentStackProvider;
        /// <summary>
        /// Records that the parent has been asked, so a null answer is not requested again.
        /// </summary>
        private bool _parentStackProviderRead;

        public TTarget RootObject;
        public object IntermediateRoot;
        public object ProvideTargetProperty;
        /// <summary>
        /// Shared with the parent provider when it has one, so both documents use the same name
        /// scope instance.
        /// </summary>
        public INameScope AvaloniaNameScope;

        public Context(IServiceProvider parent, object[] staticProviders, string baseUri)
        {
            _parent = parent;
            _staticProviders = staticProviders ?? Array.Empty<object>();
            // The one-argument Uri constructor needs an absolute address; a relative string throws
            // here.
            BaseUri = baseUri == null ? null : new Uri(baseUri);
            AvaloniaNameScope = parent?.GetService(typeof(INameScope)) as INameScope ?? new NameScope();
        }

        public void PushParent(object parent) => _parents.Add(parent);

        /// <summary>
        /// Must follow a matching PushParent; on an empty stack RemoveAt(-1) throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void PopParent() => _parents.RemoveAt(_parents.Count - 1);

        public object GetService(Type serviceType)
        {
            // This class implements all six of these interfaces, so the context itself is the
            // answer.
            if (serviceType == typeof(ITypeDescriptorContext)
                || serviceType == typeof(IRootObjectProvider)
                || serviceType == typeof(IProvideValueTarget)
                || serviceType == typeof(IUriContext)
                || serviceType == typeof(IAvaloniaXamlIlParentStackProvider)
                || serviceType == typeof(IAvaloniaXamlIlEagerParentStackProvider))
                return this;
            // The ??= builds the inner provider around this context only once; later type-resolver
            // requests reuse it.
            if (serviceType == typeof(IXamlTypeResolver))
                return (_innerProvider ??= XamlIlRuntimeHelpers.CreateInnerServiceProviderV1(this)).GetService(serviceType);
            // Providers are matched by instance type, so the earliest object implementing the
            // requested type wins even if a later one implements it too.
            foreach (var provider in _staticProviders)
                if (serviceType.IsInstanceOfType(provider))
                    return provider;
            // Null when there is no parent or the parent does not know the type.
            return _parent?.GetService(serviceType);
        }

        object IRootObjectProvider.RootObject => RootObject;

        object IRootObjectProvider.IntermediateRootObject => IntermediateRoot;

        /// <summary>
        /// The innermost object being built; null before the first push and after the last pop.
        /// </summary>
        object IProvideValueTarget.TargetObject => _parents.Count == 0 ? null : _parents[_parents.Count - 1];

        object IProvideValueTarget.TargetProperty => ProvideTargetProperty;

        public Uri BaseUri { get; set; }

        /// <summary>The objects being built, innermost first, then those of the parent provider.</summary>
        public IEnumerable<object> Parents
        {
            get
            {
                // For example, after pushing A then B this yields B, then A, then the parent
                // provider's objects.
                for (var i = _parents.Count - 1; i >= 0; i--)
                    yield return _parents[i];
                if (ParentProvider != null)
                    foreach (var parent in ParentProvider.Parents)
                        yield return parent;
            }
        }

        /// <summary>
        /// In push order, oldest first, which is the reverse of Parents.
        /// </summary>
        public IReadOnlyList<object> DirectParentsStack => _parents;

        public IAvaloniaXamlIlEagerParentStackProvider ParentProvider
        {
            get
            {
                if (!_parentStackProviderRead)
                {
                    _parentStackProviderRead = true;
                    // The parent's stack provider is adapted to the eager interface once and
                    // cached with the flag above.
                    if (_parent?.GetService(typeof(IAvaloniaXamlIlParentStackProvider)) is IAvaloniaXamlIlParentStackProvider stack)
                        _parentStackProvider = XamlIlRuntimeHelpers.AsEagerParentStackProvider(stack);
                }
                return _parentStackProvider;
            }
        }

        /// <summary>
        /// No container, instance or property descriptor is available here. Change notifications
        /// are ignored, and OnComponentChanging reports false.
        /// </summary>
        IContainer ITypeDescriptorContext.Container => null;

        object ITypeDescriptorContext.Instance => null;

        PropertyDescriptor ITypeDescriptorContext.PropertyDescriptor => null;

        void ITypeDescriptorContext.OnComponentChanged() { }

        bool ITypeDescriptorContext.OnComponentChanging() => false;
    }
}

/// <summary>
/// The xml-namespace table of every document here: the default namespace names Avalonia's
/// controls, so a type named in a binding path resolves.
/// </summary>
internal class XamlIlXmlNamespaceInfoProvider : IAvaloniaXamlIlXmlNamespaceInfoProvider
{
    /// <summary>
    /// One shared instance serves every caller, since the table never changes.
    /// </summary>
    public static readonly XamlIlXmlNamespaceInfoProvider Singleton = new XamlIlXmlNamespaceInfoProvider();

    /// <summary>
    /// Avalonia.Controls is mapped in both Avalonia.Base and Avalonia.Controls, so a type from that
    /// namespace resolves in either assembly.
    /// </summary>
    public IReadOnlyDictionary<string, IReadOnlyList<AvaloniaXamlIlXmlNamespaceInfo>> XmlNamespaces { get; } =
        new Dictionary<string, IReadOnlyList<AvaloniaXamlIlXmlNamespaceInfo>>
        {
            [""] = new[]
            {
                Namespace("Avalonia", "Avalonia.Base"),
                Namespace("Avalonia.Controls", "Avalonia.Base"),
                Namespace("Avalonia.Controls", "Avalonia.Controls"),
                Namespace("Avalonia.Controls.Primitives", "Avalonia.Controls"),
                Namespace("Avalonia.Controls.Presenters", "Avalonia.Controls"),
                Namespace("Avalonia.Controls.Shapes", "Avalonia.Controls"),
                Namespace("Avalonia.Layout", "Avalonia.Base"),
                Namespace("Avalonia.Media", "Avalonia.Base"),
            },
        };

    /// <summary>
    /// Builds one namespace-to-assembly entry.
    /// </summary>
    private static AvaloniaXamlIlXmlNamespaceInfo Namespace(string clrNamespace, string assemblyName) =>
        new AvaloniaXamlIlXmlNamespaceInfo { ClrNamespace = clrNamespace, ClrAssemblyName = assemblyName };
}
