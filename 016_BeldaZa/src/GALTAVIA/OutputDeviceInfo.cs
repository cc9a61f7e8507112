/*
 * Keeps an OutputDeviceInfo linked both ways with the EndpointInfo in its model whose epInfo.ID
 * appears in DeviceInformation.Id. Subscriptions are chained: setting Model subscribes to
 * DeviceInformation set and reset, and setting DeviceInformation subscribes to ItemAdded and
 * ItemRemoved of Model._EndpointInfos. Each reset removes the next level's handlers.
 */
#region using

using Brinenia.Framework;
using System;
using System.Xml.Serialization;

#endregion

namespace GALTAVIA
{
	internal partial class OutputDeviceInfo : MediaDeviceInfo,
		IOutputDeviceInfo, IXmlSerializable, IBindableCollectionAdapterTargetItem<OutputDeviceInfo>
	{
		public OutputDeviceInfo SourceItem { get; set; }

		public OutputDeviceInfo()
		{
			ModelReset += OutputDeviceInfo_ModelReset;
			ModelSet += OutputDeviceInfo_ModelSet;
		}

		/// <summary>
		/// Removes the constructor's handlers in reverse order before base disposal.
		/// </summary>
		public override void Dispose()
		{
			ModelSet -= OutputDeviceInfo_ModelSet;
			ModelReset -= OutputDeviceInfo_ModelReset;

			base.Dispose();
		}

		private void OutputDeviceInfo_ModelReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			DeviceInformationSet -= OutputDeviceInfo_DeviceInformationSet;
			DeviceInformationReset -= OutputDeviceInfo_DeviceInformationReset;
		}

		private void OutputDeviceInfo_ModelSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			DeviceInformationReset += OutputDeviceInfo_DeviceInformationReset;
			DeviceInformationSet += OutputDeviceInfo_DeviceInformationSet;
		}

		private void OutputDeviceInfo_DeviceInformationReset(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			// Reads Model, so Model must still be set when DeviceInformation is reset.
			Model._EndpointInfos.ItemRemoved -= EndpointInfos_ItemRemoved;
			Model._EndpointInfos.ItemAdded -= EndpointInfos_ItemAdded;
		}

		private void OutputDeviceInfo_DeviceInformationSet(IPropertyOwner Owner, IBindableProperty Property, object Parameter, PropertyHandlerCallReason CallReason)
		{
			Model._EndpointInfos.ItemRemoved += EndpointInfos_ItemRemoved;
			Model._EndpointInfos.ItemAdded += EndpointInfos_ItemAdded;
		}

		private void EndpointInfos_ItemRemoved(BindableCollection<ModelBase, EndpointInfo> EndpointInfos, int Index, int OldIndex, object Parameter, CollectionHandlerCallReason CallReason)
		{
			// The match tests the removed item's ID against DeviceInformation.Id and only runs
			// while an endpoint is linked.
			var endpointInfo = EndpointInfos.Item;

			if (this.EndpointInfo != null)
				if (DeviceInformation.Id.Contains(endpointInfo.epInfo.ID))
				{
					// The back-reference is cleared first because after the next line
					// this.EndpointInfo is null.
					this.EndpointInfo.OutputDeviceInfo = null;
					this.EndpointInfo = null;
				}
		}

		private void EndpointInfos_ItemAdded(BindableCollection<ModelBase, EndpointInfo> EndpointInfos, int Index, int OldIndex, object Parameter, CollectionHandlerCallReason CallReason)
		{
			var endpointInfo = EndpointInfos.Item;

			if (this.EndpointInfo == null)
				if (DeviceInformation.Id.Contains(endpointInfo.epInfo.ID))
				{
					// Links only when nothing is linked yet, so the first matching added item
					// wins; the back-reference is set after the assignment, through the new value.
					this.EndpointInfo = endpointInfo;
					this.EndpointInfo.OutputDeviceInfo = this;
				}
		}

		public override IPropertyOwner CreateInstance()
		{
			return new OutputDeviceInfo();
		}
	}
}
