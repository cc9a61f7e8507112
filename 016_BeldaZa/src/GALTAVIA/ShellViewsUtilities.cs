/*
 * Keeps a bindable list of audio devices in step with the system's device enumeration, supplies
 * small adapters for content-type labels and localized strings, and bridges BindableHandler
 * callbacks onto INotifyingProperty's coercing, changing and changed callbacks. The extension
 * methods wrap each caller's handler in a TALLALIO.PropertyHandler, register that wrapper with the
 * property, and keep wrapper and handle in static tables so the matching Remove call can hand the
 * same wrapper back. A Remove call finds its entry only with the same handler, property and
 * parameter as the Add call. The tables are static, so every caller shares them.
 */
#pragma warning disable CS1591
using System;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Dynamic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using Brinenia.Framework;
using Windows.Devices.Bluetooth;
using Windows.Devices.Enumeration;
using Windows.Foundation;
using TALLALIO;

namespace GALTAVIA
{
    internal partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, IXmlSerializable, IModelBase, IViewModel
    {
        /// <summary>
        /// Reconciles DeviceInformations with the devices matching AudioSelector, leaving out new
        /// ones whose name overlaps a paired Bluetooth device, then keeps or picks the current
        /// item. Being async void it cannot be awaited, so callers see the collection change only
        /// after both queries finish.
        /// </summary>
        private static async void Refresh(string DefaultDeviceId, string AudioSelector, BindableCollection<ModelBase, DeviceInformation> DeviceInformations)
        {
            // Paired Bluetooth devices; only their names are used, to filter the audio endpoints
            // below.
            var DeviceInformationCollection = await DeviceInformation.FindAllAsync(BluetoothDevice.GetDeviceSelectorFromPairingState(true));

            var NewDeviceInformations = (await DeviceInformation.FindAllAsync(AudioSelector)).ToArray();

            // Apply changes by enumerating items in the collection along with items in the info
            if (NewDeviceInformations.Any())
            {
                // When the collection already matches the new list item by item under
                // DeviceInformationComparer, no items are removed or added.
                if (!DeviceInformations.SequenceEqual(NewDeviceInformations, DeviceInformationComparer.Instance))
                {
                    // Saved before the edits, because removals can drop or shift the current item;
                    // it is restored by Id afterwards.
                    var CurrentItem = DeviceInformations.CurrentItem;

                    // Walks backwards so RemoveAt does not shift the indexes still to be visited.
                    for (var i = DeviceInformations.Count - 1; i >= 0; i--)
                    {
                        var di = DeviceInformations[i];

                        // Array Contains uses default equality for DeviceInformation here, not
                        // DeviceInformationComparer.
                        if (!NewDeviceInformations.Contains(di))
                            DeviceInformations.RemoveAt(i);
                    }

                    foreach (var di in NewDeviceInformations)
                        if (!DeviceInformations.Contains(di))
                        {
                            var append = true;

                            // An endpoint is skipped when its name contains a paired device's name
                            // or the reverse; for example a Bluetooth name "Headset" and an audio
                            // name "Headset Stereo" match, so that endpoint is not added. Devices
                            // already in the collection are not filtered this way.
                            foreach (var cdi in DeviceInformationCollection)
                                if (cdi.Name.Contains(di.Name) || di.Name.Contains(cdi.Name))
                                {
                                    append = false;
                                    break;
                                }

                            if (append)
                                DeviceInformations.Add(di);
                        }

                    if (CurrentItem != null)
                    {
                        // Matched by Id rather than by the saved instance; if the device is gone,
                        // Index is -1 and the choice falls to the final fallback.
                        var Index = DeviceInformations.IndexOf(di => di.Id == CurrentItem.Id);

                        if (Index != -1)
                            DeviceInformations.CurrentItemIndex = Index;
                    }
                }
            }
            else
            {
                // No matching devices: empty the list and drop the selection; the fallback below
                // then finds nothing and leaves it null.
                if (DeviceInformations.Count != 0)
                    DeviceInformations.Clear();

                DeviceInformations.CurrentItem = null;
            }

            // Runs on every path, including when nothing changed: a missing or stale current item
            // is replaced by the device whose Id equals DefaultDeviceId, else the first device,
            // else null for an empty list.
            if (!(DeviceInformations.CurrentItem != null && DeviceInformations.Contains(DeviceInformations.CurrentItem)))
            {
                DeviceInformations.CurrentItem = DeviceInformations.FirstOrDefault(di => di.Id == DefaultDeviceId) ?? DeviceInformations.FirstOrDefault();
            }
        }
    }

    /// <summary>
    /// Wraps a content-type name as an adapter item; the adapter reads and writes the name through
    /// SourceItem, and ToString gives the label for it.
    /// </summary>
    internal sealed class ContentType : IBindableCollectionAdapterTargetItem<string>, IDisposable
    {
        /// <summary>
        /// The explicit implementation lets the adapter set Name even though its public setter is
        /// private.
        /// </summary>
        string IBindableCollectionAdapterTargetItem<string>.SourceItem { get => this.Name; set => this.Name = value; }

        public ModelBase Model { get; private set; }
        public string Name { get; private set; }
        public Func<string, string> ToStringConverter { get; set; }

        public ContentType(ModelBase Model, string Name)
        {
            this.Model = Model;
            this.Name = Name;
        }

        public void Dispose()
        {
        }

        public override string ToString()
        {
            // "AnyContent" becomes "Music" before the converter runs, so the converter receives
            // "Music"; any other name passes through unchanged.
            var s = this.Name == "AnyContent" ? "Music" : this.Name;

            if (this.ToStringConverter != null)
                s = this.ToStringConverter(s);

            return s;
        }
    }

    /// <summary>
    /// Adapts a plain function to IStringMapper; GetString hands the name straight to it.
    /// </summary>
    internal class StringMapper : IStringMapper
    {
        Func<string, string> Mapper;

        public StringMapper(Func<string, string> Mapper)
        {
            this.Mapper = Mapper;
        }

        public string GetString(string StringName) => this.Mapper(StringName);
    }

    /// <summary>
    /// Serves strings through the given mapper and carries a right-to-left flag fixed at
    /// construction.
    /// </summary>
    internal class StringProvider : IStringProvider
    {
        IStringMapper StringMapper;

        public bool IsRightToLeftLanguage { get; private set; }

        public StringProvider(IStringMapper StringMapper, bool IsRightToLeftLanguage)
        {
            this.StringMapper = StringMapper;
            this.IsRightToLeftLanguage = IsRightToLeftLanguage;
        }

        public string GetString(string StringName) => this.StringMapper.GetString(StringName);
    }

    internal static class SECOMNUW_INotifyingPropertyExtensions
    {
        /// <summary>
        /// Each table maps a caller's handler, then the property and its parameter, to the wrapper
        /// and handle that were registered. Removal needs the same wrapper instance, and a newly built
        /// lambda would not match it.
        /// </summary>
        static Dictionary<BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>, Dictionary<(INotifyingProperty, object), (long Handle, TALLALIO.PropertyHandler Handler)>> PropertyCoercingHandlers = new Dictionary<BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>, Dictionary<(INotifyingProperty, object), (long Handle, TALLALIO.PropertyHandler Handler)>>();
        static Dictionary<BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>, Dictionary<(INotifyingProperty, object), (long Handle, TALLALIO.PropertyHandler Handler)>> PropertyChangingHandlers = new Dictionary<BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>, Dictionary<(INotifyingProperty, object), (long Handle, TALLALIO.PropertyHandler Handler)>>();
        static Dictionary<BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>, Dictionary<(INotifyingProperty, object), (long Handle, TALLALIO.PropertyHandler Handler)>> PropertyChangedHandlers = new Dictionary<BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason>, Dictionary<(INotifyingProperty, object), (long Handle, TALLALIO.PropertyHandler Handler)>>();

        /// <summary>
        /// Registers Handler as a coercing callback. The wrapper passes null for owner and
        /// property, passes Parameter, and maps CallReason.Direct to
        /// PropertyHandlerCallReason.Direct and every other reason to Indirect. The property's long
        /// handle is returned as int.
        /// </summary>
        public static int AddCoercing(this INotifyingProperty Property, object Owner, BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, 
            object Parameter = null, bool InvokeCallback = true, CallbackAddPosition AddPosition = CallbackAddPosition.Last)
        {
            // Delegates compare equal by target and method, so passing the same method on the same
            // object again reaches the same inner table.
            if (!PropertyCoercingHandlers.TryGetValue(Handler, out var Dictionary))
                PropertyCoercingHandlers[Handler] = Dictionary = new Dictionary<(INotifyingProperty, object), (long Handle, TALLALIO.PropertyHandler Handler)>();

            var _Handler = new TALLALIO.PropertyHandler((target, callReason) => Handler(null, null, Parameter, callReason == CallReason.Direct ? PropertyHandlerCallReason.Direct : PropertyHandlerCallReason.Indirect));
            
            var Handle = Property.AddCoercing(_Handler, InvokeCallback);

            // Registering the same handler and parameter on the same property again overwrites the stored entry, so
            // only the latest wrapper can be removed through this table.
            Dictionary[(Property, Parameter)] = (Handle, _Handler);

            return (int)Handle;
        }

        public static void RemoveCoercing(this INotifyingProperty Property, object Owner, BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
            int CallbackHandle, object Parameter = null, bool InvokeCallback = false)
        {
            // Nothing happens when the handler and parameter were never registered on this property. The
            // CallbackHandle argument is not used for the lookup.
            if (PropertyCoercingHandlers.TryGetValue(Handler, out var Dictionary) && Dictionary.TryGetValue((Property, Parameter), out var _Handler))
            {
                Property.RemoveCoercing(_Handler.Handler, _Handler.Handle, InvokeCallback);

                Dictionary.Remove((Property, Parameter));

                if (!Dictionary.Any())
                    PropertyCoercingHandlers.Remove(Handler);
            }
        }

        /// <summary>
        /// Shared by AddChanging and AddReset: the caller supplies the ready-made wrapper, which is
        /// stored and later handed to RemoveChanging. Both kinds land in one table, so AddReset and
        /// AddChanging with the same handler, property and parameter overwrite each other's entry.
        /// </summary>
        static int AddChanging(this INotifyingProperty Property, object Owner, BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, TALLALIO.PropertyHandler _Changing,
            object Parameter = null, bool InvokeCallback = false, CallbackAddPosition AddPosition = CallbackAddPosition.Last)
        {
            if (!PropertyChangingHandlers.TryGetValue(Handler, out var Dictionary))
                PropertyChangingHandlers[Handler] = Dictionary = new Dictionary<(INotifyingProperty, object), (long Handle, TALLALIO.PropertyHandler Handler)>();

            var Handle = Property.AddChanging(_Changing, InvokeCallback);

            Dictionary[(Property, Parameter)] = (Handle, _Changing);

            return (int)Handle;
        }

        /// <summary>
        /// Unlike AddCoercing and AddChanged, this defaults InvokeCallback to false.
        /// </summary>
        public static int AddChanging(this INotifyingProperty Property, object Owner, BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, 
            object Parameter = null, bool InvokeCallback = false, CallbackAddPosition AddPosition = CallbackAddPosition.Last) => 
            AddChanging(Property, Owner, Handler, (target, callReason) => Handler(null, null, Parameter, 
            callReason == CallReason.Direct ? PropertyHandlerCallReason.Direct : PropertyHandlerCallReason.Indirect), 
            Parameter, InvokeCallback, AddPosition);

        /// <summary>
        /// Removes the stored wrapper, then drops the inner table once empty so the handler key
        /// does not linger; InvokeCallback defaults to true here.
        /// </summary>
        public static void RemoveChanging(this INotifyingProperty Property, object Owner, BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, 
            int CallbackHandle, object Parameter = null, bool InvokeCallback = true)
        {
            if (PropertyChangingHandlers.TryGetValue(Handler, out var Dictionary) && Dictionary.TryGetValue((Property, Parameter), out var _Handler))
            {
                Property.RemoveChanging(_Handler.Handler, _Handler.Handle, InvokeCallback);

                Dictionary.Remove((Property, Parameter));

                if (!Dictionary.Any())
                    PropertyChangingHandlers.Remove(Handler);
            }
        }

        /// <summary>
        /// Shared by AddChanged and AddSet, with the same table-sharing and overwrite rule as the
        /// changing side.
        /// </summary>
        static int AddChanged(this INotifyingProperty Property, object Owner, BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, TALLALIO.PropertyHandler _Changed,
            object Parameter = null, bool InvokeCallback = true, CallbackAddPosition AddPosition = CallbackAddPosition.Last)
        {
            if (!PropertyChangedHandlers.TryGetValue(Handler, out var Dictionary))
                PropertyChangedHandlers[Handler] = Dictionary = new Dictionary<(INotifyingProperty, object), (long Handle, TALLALIO.PropertyHandler Handler)>();

            var Handle = Property.AddChanged(_Changed, InvokeCallback);

            Dictionary[(Property, Parameter)] = (Handle, _Changed);

            return (int)Handle;
        }

        public static int AddChanged(this INotifyingProperty Property, object Owner, BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler,
            object Parameter = null, bool InvokeCallback = true, CallbackAddPosition AddPosition = CallbackAddPosition.Last) => 
            AddChanged(Property, Owner, Handler, (target, callReason) => Handler(null, null, Parameter, 
            callReason == CallReason.Direct ? PropertyHandlerCallReason.Direct : PropertyHandlerCallReason.Indirect), 
            Parameter, InvokeCallback, AddPosition);

        /// <summary>
        /// Also reached through RemoveSet, which relies on the false default for InvokeCallback.
        /// </summary>
        public static void RemoveChanged(this INotifyingProperty Property, object Owner, BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, 
            int CallbackHandle, object Parameter = null, bool InvokeCallback = false)
        {
            if (PropertyChangedHandlers.TryGetValue(Handler, out var Dictionary) && Dictionary.TryGetValue((Property, Parameter), out var _Handler))
            {
                Property.RemoveChanged(_Handler.Handler, _Handler.Handle, InvokeCallback);

                Dictionary.Remove((Property, Parameter));

                if (!Dictionary.Any())
                    PropertyChangedHandlers.Remove(Handler);
            }
        }

        /// <summary>
        /// Fires Handler on a changing notification only while Value differs from DefaultValue,
        /// read when the callback runs. InvokeCallback is always false for this registration.
        /// </summary>
        public static int AddReset(this INotifyingProperty Property, object Owner, BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, 
            object Parameter = null, CallbackAddPosition AddPosition = CallbackAddPosition.Last)
        {
            return AddChanging(Property, Owner, Handler, (target, callReason) => 
            { 
                if (!Object.Equals(Property.Value, Property.DefaultValue)) 
                    Handler(null, null, Parameter, callReason == CallReason.Direct ? PropertyHandlerCallReason.Direct : PropertyHandlerCallReason.Indirect);
            }, 
            Parameter, false, AddPosition);
        }

        /// <summary>
        /// Requests the callback on removal only if the value is not at its default at that moment;
        /// removal goes through the changing table that AddReset filled.
        /// </summary>
        public static void RemoveReset(this INotifyingProperty Property, object Owner, BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, 
            int CallbackHandle, object Parameter = null) => 
            RemoveChanging(Property, Owner, Handler, CallbackHandle, Parameter, !Object.Equals(Property.Value, Property.DefaultValue));

        /// <summary>
        /// Changed-side counterpart of AddReset: Handler fires only while the value is not the
        /// default, and InvokeCallback is true only when the value already differs from the default
        /// at registration.
        /// </summary>
        public static int AddSet(this INotifyingProperty Property, object Owner, BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, 
            object Parameter = null, CallbackAddPosition AddPosition = CallbackAddPosition.Last)
        {
            return AddChanged(Property, Owner, Handler, (target, callReason) => 
            { 
                if (!Object.Equals(Property.Value, Property.DefaultValue)) 
                    Handler(null, null, Parameter, callReason == CallReason.Direct ? PropertyHandlerCallReason.Direct : PropertyHandlerCallReason.Indirect);
            }, 
            Parameter, !Object.Equals(Property.Value, Property.DefaultValue), AddPosition);
        }

        /// <summary>
        /// Passes no InvokeCallback, so RemoveChanged's default of false applies.
        /// </summary>
        public static void RemoveSet(this INotifyingProperty Property, object Owner, BindableHandler<IPropertyOwner, IBindableProperty, PropertyHandlerCallReason> Handler, 
            int CallbackHandle, object Parameter = null) => RemoveChanged(Property, Owner, Handler, CallbackHandle, Parameter);

        /// <summary>
        /// These forwards call the property's own methods; having one argument fewer, the calls
        /// cannot bind back to these extensions.
        /// </summary>
        public static void SetValue(this INotifyingProperty Property, object Owner, object Value) => Property.SetValue(Value);

        public static void SetNewValue(this INotifyingProperty Property, object Owner, object Value) => Property.SetNewValue(Value);

        public static void BeforeApplyNewValue(this INotifyingProperty Property, object Owner) => Property.BeforeApplyNewValue();

        public static void ApplyNewValue(this INotifyingProperty Property, object Owner) => Property.ApplyNewValue();
    }
}
