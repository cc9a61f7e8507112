// Stand-in for DeviceCtrler, the controller of the camera and microphone effects driver (blur,
// virtual background, framing, eye contact, low light, face enhance, noise suppression,
// conference mode), which cannot be had here. Only the members the program calls. No microphone is
// found; each Set call keeps the state it was given, as the driver would hold it.
using System.Collections.Generic;

namespace IntelligentCollabMgr.Models
{
    public class DeviceCtrler
    {
        public bool IsMicAvailable => AudioDevices.Count > 0;

        public List<string> AudioDevices { get; } = new List<string>();

        public bool Blur { get; private set; }
        public bool VirtualBackground { get; private set; }
        public string VirtualBackgroundPath { get; private set; }
        public bool FaceFraming { get; private set; }
        public bool EyeContact { get; private set; }
        public bool LowLight { get; private set; }
        public bool FaceEnhance { get; private set; }
        public uint FaceEnhanceLevel { get; private set; }
        public bool NoiseSuppression { get; private set; }
        public bool ConferenceMode { get; private set; }

        public void SetBlur(bool enable) => Blur = enable;

        public void SetVBG(string path, bool enable)
        {
            VirtualBackgroundPath = path;
            VirtualBackground = enable;
        }

        public void SetFaceFraming(bool enable) => FaceFraming = enable;

        public void SetECC(bool enable) => EyeContact = enable;

        public void SetPLC(bool enable) => LowLight = enable;

        public void SetFaceEnhance(bool enable, uint level)
        {
            FaceEnhance = enable;
            FaceEnhanceLevel = level;
        }

        public void SetDNS(bool enable) => NoiseSuppression = enable;

        public void SetConfMode(bool enable) => ConferenceMode = enable;
    }
}
