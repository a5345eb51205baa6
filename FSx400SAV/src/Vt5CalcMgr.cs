/*
 * Static wrappers pass gas-property inputs to the MvCalcs library's AGA3, GERG88, AGA8 gross
 * method 1 and 2, and NX19 calculations, and return the library's result code. Each wrapper makes
 * the calculation call first. Only then does it read the compressibility factor and density
 * through the library's parameterless getters into the caller's ref arguments, so that order must
 * be kept. Unit and reference-condition codes are narrowed to the library's unsigned types on the
 * way in, and the first argument of every call is a constant zero.
 */
using System;
using MvCalcs;

namespace FSx400SAV
{
    public class Vt5CalcMgr
    {
        public Vt5CalcMgr()
        {
        }

        /// <summary>
        /// moleFract must hold at least 21 entries, indexed 0 to 20. A shorter array throws
        /// IndexOutOfRangeException while the arguments are being built.
        /// </summary>
        public static int AGA3Calc(double pressure, int pressureUnit, double temperature, int tempUnit, double[] moleFract, ref double compFactor, ref double density)
        {
            // A null array returns 0 without calling the library, leaving compFactor and density
            // as the caller passed them.
            if (moleFract == null)
            {
                return 0;
            }
            // The array order differs from the library's parameter order, so each fraction is
            // picked by index. For example, entry 13 (argon) is passed second and entry 1
            // (nitrogen) fourth; the inline comments give each mapping.
            int eResult = MvCalcsClass.aga3Calc((byte)0, //unused
                                                pressure, (UInt16)pressureUnit,
                                                temperature, (UInt16)tempUnit,
                                                moleFract[0],  //methane
                                                 moleFract[13],  /*Argon*/
                                                moleFract[12],  //helium
                                                moleFract[1],   //Nitrogen
                                                moleFract[2],   //CO2
                                                moleFract[16],   //H2S
                                                moleFract[14],   //H2
                                                 moleFract[19],   //CH3OH
                                                moleFract[20],   //C2H5OH
                                                moleFract[17],   //H2O
                                                 moleFract[3],   //ethane
                                                moleFract[4],   //propane
                                                moleFract[5],   //norm butane
                                                 moleFract[6],   //iso butane
                                                moleFract[7],   //norm pentane
                                                moleFract[8],   //isopentane
                                                 moleFract[9],  //neopentane
                                                moleFract[10],  //hexane
                                                moleFract[11],   //heptane
                                                moleFract[15],  //oxygen
                                                moleFract[18] //CO
                                                );
            // Both outputs are fetched through the getters after the call, not from its return
            // value, which carries only the result code.
            compFactor = MvCalcsClass.getCompFactor();
            density = MvCalcsClass.getDensity();
            return eResult;
        }

        public static int GERG88Calc(double pressure, int pressureUnit, double temperature, int tempUnit, int refCond, double stdDens, int densityUnit, double calorificVal, int calorificUnit, double gasMCO2, double gasMH2, ref double compFactor, ref double massDensity)
        {
            // The casts to ushort and byte are unchecked by default. A unit code above 65535 or a
            // reference condition above 255 therefore wraps instead of failing.
            int eResult = MvCalcsClass.gerg88Calc((byte)0, pressure, (ushort)pressureUnit, temperature, (ushort)tempUnit, (byte)refCond, stdDens, (ushort)densityUnit, calorificVal, (ushort)calorificUnit, gasMCO2, gasMH2);
            compFactor = MvCalcsClass.getCompFactor();
            massDensity = MvCalcsClass.getDensity();
            return eResult;
        }

        public static int AGA8GrossMethod1Calc(double pressure, int pressureUnit, double temperature, int tempUnit, int refCond, double stdDens, int densityUnit, double calorificVal, int calorificUnit, double gasMCO2, double gasMH2, double gasMCO, ref double compFactor, ref double massDensity)
        {
            // The library takes the calorific value and its unit before the standard density, the
            // reverse of this method's parameter order, so the arguments are reordered here.
            int eResult = MvCalcsClass.aga8GrossMethod1Calc((byte)0, pressure, (ushort)pressureUnit, temperature, (ushort)tempUnit, (byte)refCond, calorificVal, (ushort)calorificUnit, stdDens, (ushort)densityUnit, gasMCO2, gasMH2, gasMCO);
            compFactor = MvCalcsClass.getCompFactor();
            massDensity = MvCalcsClass.getDensity();
            return eResult;
        }

        public static int AGA8GrossMethod2Calc(double pressure, int pressureUnit, double temperature, int tempUnit, int refCond, double stdDens, int densityUnit, double gasMN2, double gasMCO2, double gasMH2, double gasMCO, ref double compFactor, ref double massDensity)
        {
            // Method 2 passes the nitrogen, CO2, H2 and CO fractions after the standard density
            // and takes no calorific value.
            int eResult = MvCalcsClass.aga8GrossMethod2Calc((byte)0, pressure, (ushort)pressureUnit, temperature, (ushort)tempUnit, (byte)refCond, stdDens, (ushort)densityUnit, gasMN2, gasMCO2, gasMH2, gasMCO);
            compFactor = MvCalcsClass.getCompFactor();
            massDensity = MvCalcsClass.getDensity();
            return eResult;
        }

        public static int AGANX19Calc(double pressure, int pressureUnit, double temperature, int tempUnit, int referenceCond, double stdDens, int densityUnit, double gasMN2, double gasMCO2, ref double compFactor, ref double massDensity)
        {
            // NX19 needs only the nitrogen and CO2 fractions besides pressure, temperature,
            // reference condition and standard density.
            int eResult = MvCalcsClass.agaNx19Calc((byte)0, pressure, (ushort)pressureUnit, temperature, (ushort)tempUnit, (byte)referenceCond, stdDens, (ushort)densityUnit, gasMN2, gasMCO2);
            compFactor = MvCalcsClass.getCompFactor();
            massDensity = MvCalcsClass.getDensity();
            return eResult;
        }
    }
}
