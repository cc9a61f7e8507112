/*
 * A Prism pub-sub event whose subscribers receive a CustomSetting payload.
 */
using CustomizationMgr.Models;
using Prism.Events;

namespace CustomizationMgr.Events
{
    public class CustomSettingsEvent : PubSubEvent<CustomSetting> { };
}
