// Stand-in for the gas compressibility library MvCalcs (MvCalcs.MvCalcsClass). The real library
// (AGA8 / GERG-88 and relatives) cannot be had, and a full implementation would outgrow its
// callers; this one computes the compressibility factor Z and the density with a simple model:
// a second-virial estimate, Z = 1 + B*p/(R*T), the mixture's B the mole-weighted B of its
// components (Pitzer/Tsonopoulos correlation from each component's critical data). It returns
// an error code for inputs it rejects; the results are read afterwards from getCompFactor() and
// getDensity(), as the real library's callers do.
using System;

namespace MvCalcs
{
    /// <summary>The gas calculation library.</summary>
    public static class MvCalcsClass
    {
        #region Return codes

        /// <summary>The calculation succeeded.</summary>
        public const int OK = 0;
        /// <summary>The pressure is outside the method's range.</summary>
        public const int PRESSURE_OUT_OF_RANGE = 1;
        /// <summary>The temperature is outside the method's range.</summary>
        public const int TEMPERATURE_OUT_OF_RANGE = 2;
        /// <summary>The mole fractions do not add up to 1.</summary>
        public const int COMPOSITION_INVALID = 3;
        /// <summary>A unit code is not supported.</summary>
        public const int UNIT_NOT_SUPPORTED = 4;
        /// <summary>The standard density, calorific value or a fraction is outside the method's range.</summary>
        public const int GAS_QUALITY_OUT_OF_RANGE = 5;

        #endregion

        private const double R = 8.314462618;
        private static double _compFactor = 1.0;
        private static double _density;

        // Critical temperature (K), critical pressure (bar), acentric factor and molar mass (g/mol)
        // of the components, in the order aga3Calc takes them.
        private static readonly double[,] Components =
        {
            { 190.56, 45.99, 0.011, 16.043 },   // methane
            { 150.86, 48.98, -0.002, 39.948 },  // argon
            { 5.19, 2.27, -0.390, 4.003 },      // helium
            { 126.20, 33.98, 0.037, 28.014 },   // nitrogen
            { 304.13, 73.77, 0.225, 44.010 },   // carbon dioxide
            { 373.10, 89.63, 0.090, 34.080 },   // hydrogen sulphide
            { 33.19, 13.13, -0.216, 2.016 },    // hydrogen
            { 512.60, 80.97, 0.565, 32.042 },   // methanol
            { 513.90, 61.48, 0.645, 46.069 },   // ethanol
            { 647.10, 220.64, 0.345, 18.015 },  // water
            { 305.32, 48.72, 0.099, 30.070 },   // ethane
            { 369.83, 42.48, 0.152, 44.097 },   // propane
            { 425.12, 37.96, 0.200, 58.123 },   // n-butane
            { 407.80, 36.40, 0.186, 58.123 },   // iso-butane
            { 469.70, 33.70, 0.252, 72.150 },   // n-pentane
            { 460.40, 33.80, 0.229, 72.150 },   // iso-pentane
            { 433.80, 31.99, 0.196, 72.150 },   // neo-pentane
            { 507.60, 30.25, 0.300, 86.177 },   // hexane
            { 540.20, 27.40, 0.350, 100.204 },  // heptane
            { 154.58, 50.43, 0.022, 31.999 },   // oxygen
            { 132.92, 34.99, 0.048, 28.010 }    // carbon monoxide
        };

        private const int Methane = 0, Nitrogen = 3, CarbonDioxide = 4, Hydrogen = 6, Ethane = 10, CarbonMonoxide = 20;

        #region Results

        /// <summary>The compressibility factor of the last calculation.</summary>
        public static double getCompFactor()
        {
            return _compFactor;
        }

        /// <summary>The density (kg/m3) of the last calculation.</summary>
        public static double getDensity()
        {
            return _density;
        }

        #endregion

        #region Methods

        /// <summary>Z and density from the full composition (21 mole fractions).</summary>
        public static int aga3Calc(byte unused, double pressure, ushort pressureUnit, double temperature, ushort temperatureUnit,
            double methane, double argon, double helium, double nitrogen, double carbonDioxide, double hydrogenSulphide,
            double hydrogen, double methanol, double ethanol, double water, double ethane, double propane, double nButane,
            double isoButane, double nPentane, double isoPentane, double neoPentane, double hexane, double heptane,
            double oxygen, double carbonMonoxide)
        {
            double[] x = { methane, argon, helium, nitrogen, carbonDioxide, hydrogenSulphide, hydrogen, methanol, ethanol, water,
                ethane, propane, nButane, isoButane, nPentane, isoPentane, neoPentane, hexane, heptane, oxygen, carbonMonoxide };
            double sum = 0;
            foreach (double fraction in x)
            {
                if (fraction < 0 || fraction > 1)
                    return COMPOSITION_INVALID;
                sum += fraction;
            }
            if (Math.Abs(sum - 1.0) > 1e-4)
                return COMPOSITION_INVALID;
            return Calculate(pressure, pressureUnit, temperature, temperatureUnit, 280.0, 143.0, 623.0, x);
        }

        /// <summary>Z and density from the standard density, calorific value and the CO2 and H2 fractions.</summary>
        public static int gerg88Calc(byte unused, double pressure, ushort pressureUnit, double temperature, ushort temperatureUnit,
            byte referenceCondition, double standardDensity, ushort densityUnit, double calorificValue, ushort calorificUnit,
            double carbonDioxide, double hydrogen)
        {
            if (calorificValue <= 0)
                return GAS_QUALITY_OUT_OF_RANGE;
            return Characterized(pressure, pressureUnit, temperature, temperatureUnit, 120.0, 263.0, 338.0,
                referenceCondition, standardDensity, densityUnit, 0, carbonDioxide, hydrogen, 0);
        }

        /// <summary>Z and density from the calorific value, standard density and the CO2, H2 and CO fractions.</summary>
        public static int aga8GrossMethod1Calc(byte unused, double pressure, ushort pressureUnit, double temperature, ushort temperatureUnit,
            byte referenceCondition, double calorificValue, ushort calorificUnit, double standardDensity, ushort densityUnit,
            double carbonDioxide, double hydrogen, double carbonMonoxide)
        {
            if (calorificValue <= 0)
                return GAS_QUALITY_OUT_OF_RANGE;
            return Characterized(pressure, pressureUnit, temperature, temperatureUnit, 120.0, 263.0, 338.0,
                referenceCondition, standardDensity, densityUnit, 0, carbonDioxide, hydrogen, carbonMonoxide);
        }

        /// <summary>Z and density from the standard density and the N2, CO2, H2 and CO fractions.</summary>
        public static int aga8GrossMethod2Calc(byte unused, double pressure, ushort pressureUnit, double temperature, ushort temperatureUnit,
            byte referenceCondition, double standardDensity, ushort densityUnit, double nitrogen, double carbonDioxide,
            double hydrogen, double carbonMonoxide)
        {
            return Characterized(pressure, pressureUnit, temperature, temperatureUnit, 120.0, 263.0, 338.0,
                referenceCondition, standardDensity, densityUnit, nitrogen, carbonDioxide, hydrogen, carbonMonoxide);
        }

        /// <summary>Z and density from the standard density and the N2 and CO2 fractions.</summary>
        public static int agaNx19Calc(byte unused, double pressure, ushort pressureUnit, double temperature, ushort temperatureUnit,
            byte referenceCondition, double standardDensity, ushort densityUnit, double nitrogen, double carbonDioxide)
        {
            return Characterized(pressure, pressureUnit, temperature, temperatureUnit, 80.0, 233.0, 388.0,
                referenceCondition, standardDensity, densityUnit, nitrogen, carbonDioxide, 0, 0);
        }

        #endregion

        #region Model

        /// <summary>
        /// Builds a composition from the standard density and the named fractions: the rest is a
        /// methane/ethane hydrocarbon whose share of ethane gives the molar mass that the standard
        /// density asks for.
        /// </summary>
        private static int Characterized(double pressure, ushort pressureUnit, double temperature, ushort temperatureUnit,
            double maxBar, double minKelvin, double maxKelvin, byte referenceCondition, double standardDensity, ushort densityUnit,
            double nitrogen, double carbonDioxide, double hydrogen, double carbonMonoxide)
        {
            double rhoN = DensityToKgPerM3(standardDensity, densityUnit);
            if (double.IsNaN(rhoN))
                return UNIT_NOT_SUPPORTED;
            double referenceKelvin = referenceCondition == 0 ? 273.15 : referenceCondition == 1 ? 288.15 : 293.15;
            double others = nitrogen + carbonDioxide + hydrogen + carbonMonoxide;
            if (rhoN < 0.71 || rhoN > 1.16 || nitrogen < 0 || carbonDioxide < 0 || carbonDioxide > 0.3 || hydrogen < 0 || hydrogen > 0.1
                || carbonMonoxide < 0 || others >= 1)
                return GAS_QUALITY_OUT_OF_RANGE;
            double molarMass = rhoN * R * referenceKelvin / 101325.0 * 1000.0;
            double hydrocarbonMass = (molarMass - nitrogen * Components[Nitrogen, 3] - carbonDioxide * Components[CarbonDioxide, 3]
                - hydrogen * Components[Hydrogen, 3] - carbonMonoxide * Components[CarbonMonoxide, 3]) / (1 - others);
            double ethaneShare = (hydrocarbonMass - Components[Methane, 3]) / (Components[Ethane, 3] - Components[Methane, 3]);
            if (ethaneShare < 0 || ethaneShare > 1)
                return GAS_QUALITY_OUT_OF_RANGE;
            double[] x = new double[Components.GetLength(0)];
            x[Methane] = (1 - others) * (1 - ethaneShare);
            x[Ethane] = (1 - others) * ethaneShare;
            x[Nitrogen] = nitrogen;
            x[CarbonDioxide] = carbonDioxide;
            x[Hydrogen] = hydrogen;
            x[CarbonMonoxide] = carbonMonoxide;
            return Calculate(pressure, pressureUnit, temperature, temperatureUnit, maxBar, minKelvin, maxKelvin, x);
        }

        /// <summary>Z = 1 + B p / (R T) and the density p M / (Z R T) of a composition.</summary>
        private static int Calculate(double pressure, ushort pressureUnit, double temperature, ushort temperatureUnit,
            double maxBar, double minKelvin, double maxKelvin, double[] x)
        {
            double pascal = PressureToPascal(pressure, pressureUnit);
            double kelvin = TemperatureToKelvin(temperature, temperatureUnit);
            if (double.IsNaN(pascal) || double.IsNaN(kelvin))
                return UNIT_NOT_SUPPORTED;
            if (pascal <= 0 || pascal > maxBar * 1e5)
                return PRESSURE_OUT_OF_RANGE;
            if (kelvin < minKelvin || kelvin > maxKelvin)
                return TEMPERATURE_OUT_OF_RANGE;
            double b = 0, molarMass = 0;
            for (int i = 0; i < x.Length; i++)
            {
                if (x[i] == 0)
                    continue;
                double reduced = kelvin / Components[i, 0];
                double b0 = 0.083 - 0.422 / Math.Pow(reduced, 1.6);
                double b1 = 0.139 - 0.172 / Math.Pow(reduced, 4.2);
                b += x[i] * R * Components[i, 0] / (Components[i, 1] * 1e5) * (b0 + Components[i, 2] * b1);
                molarMass += x[i] * Components[i, 3];
            }
            _compFactor = 1 + b * pascal / (R * kelvin);
            _density = pascal * molarMass / 1000.0 / (_compFactor * R * kelvin);
            return OK;
        }

        /// <summary>HART pressure unit codes: 6 psi, 7 bar, 8 mbar, 11 Pa, 12 kPa, 237 MPa; NaN for others.</summary>
        private static double PressureToPascal(double value, ushort unit)
        {
            switch (unit)
            {
                case 6: return value * 6894.757;
                case 7: return value * 1e5;
                case 8: return value * 100;
                case 11: return value;
                case 12: return value * 1e3;
                case 237: return value * 1e6;
                default: return double.NaN;
            }
        }

        /// <summary>HART temperature unit codes: 32 degC, 33 degF, 35 K; NaN for others.</summary>
        private static double TemperatureToKelvin(double value, ushort unit)
        {
            switch (unit)
            {
                case 32: return value + 273.15;
                case 33: return (value - 32) * 5 / 9 + 273.15;
                case 35: return value;
                default: return double.NaN;
            }
        }

        /// <summary>HART density unit codes: 91 g/cm3, 92 kg/m3, 94 lb/ft3, 95 g/ml, 96 kg/l, 97 g/l; NaN for others.</summary>
        private static double DensityToKgPerM3(double value, ushort unit)
        {
            switch (unit)
            {
                case 91: case 95: case 96: return value * 1000;
                case 92: case 97: return value;
                case 94: return value * 16.01846;
                default: return double.NaN;
            }
        }

        #endregion
    }
}
