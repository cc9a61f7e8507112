using System.Linq;
using MobileKeyboardLedMgr.Models;
using VelnoNo.NorrevanService;
using Xunit;

namespace Tests.MobileKeyboardLedMgr
{
    /// <summary>
    /// The rows the patterns are drawn on against the key maps that turn keys into keyboard LEDs
    /// (21 LEDs per row): every key of a layout must light an LED of its own row.
    /// </summary>
    public class KeyboardGeometryTests
    {
        [Theory]
        [InlineData(RGBKeyboardCapabilities.KEY85)]
        [InlineData(RGBKeyboardCapabilities.KEY87)]
        [InlineData(RGBKeyboardCapabilities.KEY88)]
        public void EveryKeyLightsAnLedOfItsRow(RGBKeyboardCapabilities keyboardType)
        {
            Assert.Equal(KeyboardCapabilities.GetKeyNames(keyboardType).Length, KeyboardCapabilities.GetKeyCount(keyboardType));

            for (int row = 0; row < KeyboardCapabilities.ROW_COUNT; row++)
            {
                for (int key = KeyboardCapabilities.GetFirstKeyInRow(keyboardType, row); key <= KeyboardCapabilities.GetLastKeyInRow(keyboardType, row); key++)
                {
                    Assert.Contains(row, KeyboardCapabilities.GetLedIndices(keyboardType, key).Select(led => led / 21));
                }
            }
        }
    }
}
