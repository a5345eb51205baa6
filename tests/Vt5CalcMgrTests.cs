/*
 * Calls the static AGA3Calc and GERG88Calc directly, passing each value followed by its unit code.
 * The tests check the return code, and that Z and density fall in broad ranges rather than
 * matching exact values. The constants name the unit codes passed.
 */
using FSx400SAV;
using Xunit;

namespace FSx400.Tests
{
    /// <summary>
    /// The gas compressibility calculations of Vt5CalcMgr through the calculation library.
    /// </summary>
    public class Vt5CalcMgrTests
    {
        private const int Bar = 7;
        private const int Celsius = 32;
        private const int KilogramPerCubicMetre = 92;

        [Fact]
        public void AGA3Calc_gives_Z_and_density_of_methane()
        {
            // Of twenty-one mole fractions only the first is set to 1.0, a one-component gas. With
            // 0.7 instead, the next test expects return code 3.
            double[] moleFractions = new double[21];
            moleFractions[0] = 1.0;
            double z = 0, density = 0;

            int result = Vt5CalcMgr.AGA3Calc(50, Bar, 20, Celsius, moleFractions, ref z, ref density);

            Assert.Equal(0, result);
            Assert.InRange(z, 0.88, 0.93);
            Assert.InRange(density, 34.0, 38.0);
        }

        [Fact]
        public void AGA3Calc_rejects_a_composition_that_does_not_add_up_to_one()
        {
            double[] moleFractions = new double[21];
            moleFractions[0] = 0.7;
            double z = 0, density = 0;

            Assert.Equal(3, Vt5CalcMgr.AGA3Calc(50, Bar, 20, Celsius, moleFractions, ref z, ref density));
        }

        [Fact]
        public void GERG88Calc_gives_Z_and_density_from_the_gas_quality()
        {
            double z = 0, density = 0;

            int result = Vt5CalcMgr.GERG88Calc(50, Bar, 20, Celsius, 0, 0.8, KilogramPerCubicMetre, 40, 0, 0.01, 0, ref z, ref density);

            Assert.Equal(0, result);
            Assert.InRange(z, 0.85, 0.93);
            Assert.InRange(density, 36.0, 45.0);
        }

        [Fact]
        public void GERG88Calc_rejects_a_pressure_out_of_its_range()
        {
            double z = 0, density = 0;

            // A pressure of 200 in the same unit must return 1, where 50 returns 0.
            Assert.Equal(1, Vt5CalcMgr.GERG88Calc(200, Bar, 20, Celsius, 0, 0.8, KilogramPerCubicMetre, 40, 0, 0.01, 0, ref z, ref density));
        }
    }
}
