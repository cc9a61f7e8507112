/*
 * Ways of reaching a feature, starting from -1. The unnumbered Intel, HardwareAccess and
 * AlexaLightbarService continue at 7, 8 and 9.
 */
namespace Infrastructure.Models.FeatureMgr
{
    public enum FeatureInterfaceType
    {
        Error = -1,
        Wmi = 0,
        Mmio = 1,
        Arduino = 2,
        Usb = 3,
        OdmSdk = 4,
        Selteza = 5,
        Alexa = 6,
        Intel,
        HardwareAccess,
        AlexaLightbarService,
    }
}
