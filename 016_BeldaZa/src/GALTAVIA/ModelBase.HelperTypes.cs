/*
 * Helpers for the model: factory overloads that wrap a Windows DeviceInformation in input or
 * output device records tied to this model, a name check for the current user profile, a
 * field-by-field equality comparer for DeviceInformation, a type-plus-factory record, and a
 * handler pool whose public methods pass straight to its generic base.
 */
using Brinenia.Framework;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Xml.Schema;
using System.Xml.Serialization;
using Windows.Devices.Enumeration;
using Windows.Media.Devices;

namespace GALTAVIA
{
    internal partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, IXmlSerializable, IModelBase, TALLALIO.IViewModel
    {
        /// <summary>
        /// Builds the record with the parameterless overload, then sets Model before
        /// DeviceInformation on it.
        /// </summary>
        private InputDeviceInfo CreateInputDeviceInfo(DeviceInformation s) { var v = CreateInputDeviceInfo(); v.Model = this; v.DeviceInformation = s; return v; }

        private OutputDeviceInfo CreateOutputDeviceInfo(DeviceInformation s) { var v = CreateOutputDeviceInfo(); v.Model = this; v.DeviceInformation = s; return v; }

        /// <summary>
        /// Plain string equality, so the match is ordinal and case-sensitive against
        /// EFX.UserProfile.
        /// </summary>
        private bool IsCurrentUserProfile(UserProfile p) => p.Name == EFX.UserProfile;

        private class DeviceInformationComparer : IEqualityComparer<DeviceInformation>
        {
            public static DeviceInformationComparer Instance = new DeviceInformationComparer();

            /// <summary>
            /// Two nulls count as equal and one null as unequal; otherwise every compared field
            /// must match, including the nested enclosure and pairing data.
            /// </summary>
            public bool Equals(DeviceInformation x, DeviceInformation y)
            {
                if (x != null && y != null)
                {
                    if (x.Id != y.Id || x.IsDefault != y.IsDefault || x.IsEnabled != y.IsEnabled || x.Name != y.Name || x.Kind != y.Kind)
                        return false;

                    // Both locations null counts as a match, but one null and one set is a
                    // mismatch; for example, a dock device against one with no location returns
                    // false.
                    if (x.EnclosureLocation != null && y.EnclosureLocation != null)
                    {
                        if (x.EnclosureLocation.InDock != y.EnclosureLocation.InDock || x.EnclosureLocation.InLid != y.EnclosureLocation.InLid || x.EnclosureLocation.Panel != y.EnclosureLocation.Panel || x.EnclosureLocation.RotationAngleInDegreesClockwise != y.EnclosureLocation.RotationAngleInDegreesClockwise)
                            return false;
                    }
                    else if (x.EnclosureLocation != null || y.EnclosureLocation != null)
                        return false;

                    // Same rule as the enclosure check: both null matches, exactly one null does
                    // not.
                    if (x.Pairing != null && y.Pairing != null)
                    {
                        if (x.Pairing.CanPair != y.Pairing.CanPair || x.Pairing.IsPaired != y.Pairing.IsPaired || x.Pairing.ProtectionLevel != y.Pairing.ProtectionLevel)
                            return false;
                    }
                    else if (x.Pairing != null || y.Pairing != null)
                        return false;

                    return true;
                }
                else if (x != null || y != null)
                    return false;

                return true;
            }

            public int GetHashCode(DeviceInformation obj) => obj.GetHashCode();
        }

        /// <summary>
        /// Pairs a type with a delegate that produces a new IPropertyOwner.
        /// </summary>
        public sealed class RegisteredType
        {
            public Type Type;
            public Func<IPropertyOwner> Instantiate;
        }

        protected class _PropertyHandlerPool_<TOwner> : PropertyHandlerPool<TOwner>, _IPropertyHandlerPool_ where TOwner : ModelBase
        {
            /// <summary>
            /// Public wrapper typed on ModelBase handlers that passes the handler list by reference
            /// straight to the base pool.
            /// </summary>
            public new int FindCallback(ref CallbackList Handlers, BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter) => base.FindCallback(ref Handlers, Handler, Parameter);

            /// <summary>
            /// Appends at the end by default; the base pool decides the returned index.
            /// </summary>
            public int Add(ref CallbackList Handlers, BindableHandler<ModelBase, IBindableProperty, PropertyHandlerCallReason> Handler, object Parameter, CallbackAddPosition AddPosition = CallbackAddPosition.Last) => base.Add(ref Handlers, Handler, Parameter, AddPosition);
        }
    }
}
