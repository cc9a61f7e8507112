// Stand-in for DeviceCtrler, the controller of the camera and microphone effects driver (blur,
// virtual background, framing, eye contact, low light, face enhance, noise suppression,
// conference mode), which cannot be had here. Only the members the program calls. No microphone is
// found, and with no driver each Set call has nothing to pass its setting to.
using System.Collections.Generic;

namespace IntelligentCollabMgr.Models
{
    public class DeviceCtrler
    {
        public bool IsMicAvailable => AudioDevices.Count > 0;

        public List<string> AudioDevices { get; } = new List<string>();

        public void SetBlur(bool enable)
        {
        }

        public void SetVBG(string path, bool enable)
        {
        }

        public void SetFaceFraming(bool enable)
        {
        }

        public void SetECC(bool enable)
        {
        }

        public void SetPLC(bool enable)
        {
        }

        public void SetFaceEnhance(bool enable, uint level)
        {
        }

        public void SetDNS(bool enable)
        {
        }

        public void SetConfMode(bool enable)
        {
        }
    }
}
