/*
 * Declares four bindable property descriptors on ModelBase (IsModified, UIThreadDispatcher,
 * ThemeStringProviderFactory and EFX), each with one-way binding. Each descriptor gets two
 * ref-returning accessors, one to the property's core field and one to that field's Inner member.
 * Because these return references, the descriptor can read and write the storage in place. Two
 * equality delegates are also supplied for comparing values.
 */
using TALLALIO;
using Brinenia.Framework;
using System.ComponentModel;
using System.Xml.Serialization;

namespace GALTAVIA
{
    internal partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, IXmlSerializable, IModelBase, TALLALIO.IViewModel
    {
        /// <summary>
        /// Every accessor casts the owner to ModelBase, so passing an owner of another type makes
        /// the cast throw InvalidCastException.
        /// </summary>
        public IBindableProperty IsModifiedProperty = new BindableProperty<ModelBase, bool>(
                (IPropertyOwner m, IBindableProperty p) => ref ((ModelBase)m).IsModifiedPropertyCore, (IPropertyOwner m, IBindableProperty p) => ref ((ModelBase)m).IsModifiedPropertyCore.Inner,
                (a, b) => a == b, (a, b) => a == b,
                "IsModified", BindingMode.OneWay);

        public IBindableProperty UIThreadDispatcherProperty = new BindableProperty<ModelBase, IUIThreadDispatcher>(
                (IPropertyOwner m, IBindableProperty p) => ref ((ModelBase)m).UIThreadDispatcherPropertyCore, (IPropertyOwner m, IBindableProperty p) => ref ((ModelBase)m).UIThreadDispatcherPropertyCore.Inner,
                (a, b) => a == b, (a, b) => a == b,
                "UIThreadDispatcher", BindingMode.OneWay);

        public IBindableProperty ThemeStringProviderFactoryProperty = new BindableProperty<ModelBase, IStringProviderFactory>(
                (IPropertyOwner m, IBindableProperty p) => ref ((ModelBase)m).ThemeStringProviderFactoryPropertyCore, (IPropertyOwner m, IBindableProperty p) => ref ((ModelBase)m).ThemeStringProviderFactoryPropertyCore.Inner,
                (a, b) => a == b, (a, b) => a == b,
                "ThemeStringProviderFactory", BindingMode.OneWay);

        /// <summary>
        /// Unlike the other three, whose types are bool or interfaces, EFX holds the concrete
        /// TALLALIO.ViewModel type.
        /// </summary>
        public IBindableProperty EFXProperty = new BindableProperty<ModelBase, TALLALIO.ViewModel>(
                (IPropertyOwner m, IBindableProperty p) => ref ((ModelBase)m).EFXPropertyCore, (IPropertyOwner m, IBindableProperty p) => ref ((ModelBase)m).EFXPropertyCore.Inner,
                (a, b) => a == b, (a, b) => a == b,
                "EFX", BindingMode.OneWay);
    }
}
