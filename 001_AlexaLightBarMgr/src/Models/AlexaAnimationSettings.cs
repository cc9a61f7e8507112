/*
 * Holds speed, brightness and direction as bytes for a lightbar animation. A new instance starts
 * at speed 50, brightness 50 and direction 3.
 */
namespace AlexaLightBarMgr.Models
{
    public class AlexaAnimationSettings
    {
        private const byte DEFAULT_SPEED = 50;
        private const byte DEFAULT_BRIGHTNESS = 50;
        private const byte DEFAULT_DIRECTION = 3;

        public byte Speed { get; set; }
        public byte Brightness { get; set; }
        public byte Direction { get; set; }

        public AlexaAnimationSettings()
        {
            Speed = DEFAULT_SPEED;
            Brightness = DEFAULT_BRIGHTNESS;
            Direction = DEFAULT_DIRECTION;
        }
    }
}
