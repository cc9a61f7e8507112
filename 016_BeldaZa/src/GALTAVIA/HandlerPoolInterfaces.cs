// The handler-pool interfaces of the scene model classes, in the form of PropertyOwnerBase._IPropertyHandlerPool_:
// the pool as each class sees it, taking handlers typed for that class.
using Brinenia.Framework;

namespace GALTAVIA
{
    internal partial class ModelBase
    {
        /// <summary>
        /// Root of the scene-model chain: it joins only the untyped pool with handlers typed for
        /// ModelBase.
        /// </summary>
        public interface _IPropertyHandlerPool_ : IPropertyHandlerPool, IBindableHandlerPoolT<ModelBase, IBindableProperty, PropertyHandlerCallReason>
        {
        }
    }
}

namespace BeldaZa
{
    internal sealed partial class MainModel
    {
        /// <summary>
        /// Hides the inherited nested name with new and extends ModelBase's interface, so
        /// MainModel's pool takes handlers typed for either class.
        /// </summary>
        public new interface _IPropertyHandlerPool_ : GALTAVIA.ModelBase._IPropertyHandlerPool_, IBindableHandlerPoolT<MainModel, IBindableProperty, PropertyHandlerCallReason>
        {
        }
    }
}

namespace GALTAVIA
{
    partial class EQViewModel
    {
        /// <summary>
        /// Chains onto UserParamViewModel's pool interface and adds handlers typed for EQViewModel.
        /// </summary>
        public new interface _IPropertyHandlerPool_ : UserParamViewModel._IPropertyHandlerPool_, IBindableHandlerPoolT<EQViewModel, IBindableProperty, PropertyHandlerCallReason>
        {
        }
    }
}

namespace GALTAVIA
{
    partial class InputDeviceInfo
    {
        /// <summary>
        /// Extends MediaDeviceInfo's interface, so the pool takes handlers typed for
        /// MediaDeviceInfo as well as for InputDeviceInfo.
        /// </summary>
        public new interface _IPropertyHandlerPool_ : MediaDeviceInfo._IPropertyHandlerPool_, IBindableHandlerPoolT<InputDeviceInfo, IBindableProperty, PropertyHandlerCallReason>
        {
        }
    }
}

namespace GALTAVIA
{
    internal partial class OutputDeviceInfo
    {
        /// <summary>
        /// Same shape as InputDeviceInfo's interface, on the output side.
        /// </summary>
        public new interface _IPropertyHandlerPool_ : MediaDeviceInfo._IPropertyHandlerPool_, IBindableHandlerPoolT<OutputDeviceInfo, IBindableProperty, PropertyHandlerCallReason>
        {
        }
    }
}

namespace BeldaZa
{
    internal partial class IASInputDeviceInfo
    {
        /// <summary>
        /// Three levels deep, so handlers typed for IASInputDeviceInfo, InputDeviceInfo and
        /// MediaDeviceInfo all fit.
        /// </summary>
        public new interface _IPropertyHandlerPool_ : GALTAVIA.InputDeviceInfo._IPropertyHandlerPool_, IBindableHandlerPoolT<IASInputDeviceInfo, IBindableProperty, PropertyHandlerCallReason>
        {
        }
    }
}

namespace BeldaZa
{
    internal partial class IASOutputDeviceInfo
    {
        /// <summary>
        /// Mirrors IASInputDeviceInfo's interface over OutputDeviceInfo.
        /// </summary>
        public new interface _IPropertyHandlerPool_ : GALTAVIA.OutputDeviceInfo._IPropertyHandlerPool_, IBindableHandlerPoolT<IASOutputDeviceInfo, IBindableProperty, PropertyHandlerCallReason>
        {
        }
    }
}

namespace BeldaZa
{
    internal sealed partial class RTACapture
    {
        /// <summary>
        /// Built directly on PropertyOwnerBase's interface, with no model class in between.
        /// </summary>
        public new interface _IPropertyHandlerPool_ : PropertyOwnerBase._IPropertyHandlerPool_, IBindableHandlerPoolT<RTACapture, IBindableProperty, PropertyHandlerCallReason>
        {
        }
    }
}

namespace GALTAVIA
{
    internal sealed partial class UserProfile
    {
        /// <summary>
        /// Also built straight on PropertyOwnerBase's interface.
        /// </summary>
        public new interface _IPropertyHandlerPool_ : PropertyOwnerBase._IPropertyHandlerPool_, IBindableHandlerPoolT<UserProfile, IBindableProperty, PropertyHandlerCallReason>
        {
        }
    }
}

namespace GALTAVIA
{
    internal partial class EFXWrapper
    {
        /// <summary>
        /// Also built straight on PropertyOwnerBase's interface.
        /// </summary>
        public new interface _IPropertyHandlerPool_ : PropertyOwnerBase._IPropertyHandlerPool_, IBindableHandlerPoolT<EFXWrapper, IBindableProperty, PropertyHandlerCallReason>
        {
        }
    }
}

namespace GALTAVIA
{
    internal partial class EndpointInfo
    {
        /// <summary>
        /// Also built straight on PropertyOwnerBase's interface.
        /// </summary>
        public new interface _IPropertyHandlerPool_ : PropertyOwnerBase._IPropertyHandlerPool_, IBindableHandlerPoolT<EndpointInfo, IBindableProperty, PropertyHandlerCallReason>
        {
        }
    }
}
