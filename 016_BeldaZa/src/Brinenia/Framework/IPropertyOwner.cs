using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Brinenia.Framework
{
    /// <summary>
    /// An object whose properties are bindable: it holds the handler pool its property cores
    /// notify through, its type's property list, its attached properties and its collections.
    /// </summary>
    internal interface IPropertyOwner : INotifyPropertyChanged, IXmlSerializable
    {
        IPropertyHandlerPool PropertyHandlerPool { get; }
        IPropertyOwnerBaseTypeInfo TypeInfo { get; }

        IBindableProperty IsModifiedProperty { get; }
        ref BindablePropertyCore<bool> _IsModified { get; }
        bool IsModified { get; set; }

        BindablePropertyCore<object>[] AttachedProperties { get; }
        int AttachedPropertyCount { get; }
        IBindableProperty AttachProperty(string PropertyName, BindablePropertyFlags Flags = BindablePropertyFlags.None);

        void AddBindable(string Name, IBindableCollection Collection);
        IBindableCollection GetBindableCollection(string Name);
        IDictionary<string, IBindableCollection> GetBindableCollections();

        IPropertyOwner CreateInstance();
        IPropertyOwner Clone();
        XElement SerializeAsXmlElement(XElement XmlRoot);
        IPropertyOwner DeserializeFromXmlElement(XElement XmlRoot);

        /// <summary>
        /// Raised for each property of the owner that leaves a non-default value (its Reset
        /// handlers).
        /// </summary>
        event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> PropertyReset;
        /// <summary>
        /// Raised for each property of the owner that takes a non-default value (its Set handlers).
        /// </summary>
        event BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> PropertySet;
    }

    internal interface IPropertyOwnerBaseTypeInfo
    {
        System.Type Type { get; }
        IReadOnlyDictionary<string, IBindableProperty> PropertyByName { get; }
        IReadOnlyList<IBindableProperty> Properties { get; }
        IReadOnlyList<IBindableProperty> AttachedProperties { get; }
    }
}
