/*
 * Checks the gravity, Plato, Brix and colour conversions of Conversions against values worked out
 * by hand from their formulas.
 */
using BRO;
using Xunit;

namespace BROdeLuxe.Tests
{
    public class ConversionsTests
    {
        [Fact]
        public void GravityAndPlatoConvertAsTheirFormulasSay()
        {
            // 1048 -> 1.048 in the cubic: -616.868 + 1111.14*1.048 - 630.272*1.048^2 + 135.997*1.048^3
            Assert.Equal(11.912, Conversions.Convert_SG_Plato(1048), 3);
            // 12 / (258.6 - 12 / 258.2 * 227.1) = 0.048378
            Assert.Equal(1048.378, Conversions.Convert_Plato_SG(12), 3);
            // Brix is 1.04 times Plato here: 12 gives 12.48, and the reverse divides back to 12.
            Assert.Equal(12.48, Conversions.Convert_Plato_Brix(12), 6);
            Assert.Equal(12.0, Conversions.Convert_Brix_Plato(12.48), 6);
        }

        [Fact]
        public void ColourConversionsNeverGoBelowZero()
        {
            // EBC 20 gives SRM 8 and SRM 10 gives EBC 25.3. A negative EBC and SRM 0.1 both come
            // out as 0.
            Assert.Equal(8.0, Conversions.Convert_EBC_SRM(20), 6);
            Assert.Equal(0.0, Conversions.Convert_EBC_SRM(-5));
            Assert.Equal(25.3, Conversions.Convert_SRM_EBC(10), 6);
            Assert.Equal(0.0, Conversions.Convert_SRM_EBC(0.1));
        }
    }
}
