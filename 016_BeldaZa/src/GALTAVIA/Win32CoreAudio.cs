namespace GALTAVIA
{
    /// <summary>Core Audio result codes (audioclient.h) the model compares call results with.</summary>
    internal static class Win32CoreAudio
    {
        internal static class AUDCLNT_E
        {
            public const int SUCCESS = 0;
        }
    }
}
