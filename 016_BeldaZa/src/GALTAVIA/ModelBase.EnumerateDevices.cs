namespace GALTAVIA
{
    using Brinenia.Framework;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Windows.Devices.Enumeration;
    using System.Linq;
    using TALLALIO;

    internal partial class ModelBase : IPropertyOwner, INotifyPropertyChanged, IXmlSerializable, IModelBase, IViewModel
    {
        async void EnumerateDevices(string DefaultDeviceId, string AudioSelector, BindableCollection<ModelBase, DeviceInformation> DeviceInformations)
        {
            var dis = await DeviceInformation.FindAllAsync(AudioSelector);

            // FirstOrDefault yields null if no device from the selector has the default id.
            var mic = dis.FirstOrDefault(di =>
                di.Id == DefaultDeviceId);
            if (mic == null)
                return;

            // EnclosureLocation can be null for devices without physical placement data, in which
            // case Panel and Ordinal are left empty; the result string is built but not stored or returned
            // here.
            string MicName = $"{mic.Name} : " +
                $"{mic.EnclosureLocation?.Panel} " +
                $"{mic.EnclosureLocation?.Ordinal}";
        }
    }
}
