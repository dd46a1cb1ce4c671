/*
 * Static helpers convert brewing measurements between scales: colour (EBC and SRM), sugar content
 * (a concentration value, degrees Plato, specific gravity and Brix), temperature, volume and mass.
 * They also map an EBC colour to a display colour. Apart from the logging in EBC2RGB, each method
 * is a pure function of its arguments, with no shared state and no required call order. Specific
 * gravity comes in two scales: the Plato and concentration helpers use gravity times 1000 (about
 * 1048), while the Brix helpers return a plain ratio (about 1.048). EBC2RGB is the only method
 * that calls another: it goes through Convert_EBC_SRM, rounds and clamps the result to 0–40, and
 * looks up a fixed colour for each tenth.
 */
using System;
using System.Drawing;
using System.Globalization;
namespace BRO
{
	/// <summary>
	/// All members are static, so the class holds no instance data and callers use it through the
	/// type name.
	/// </summary>
	public class Conversions
	{
		/// <summary>
		/// Linear map from EBC to SRM with the floor clamped at zero. For example, EBC 20 gives (20
		/// + 1.2) / 2.65 = 8.0. EBC2RGB depends on this never returning a negative value.
		/// </summary>
		public static double Convert_EBC_SRM(double EBC)
		{
			// Any EBC at or below -1.2 makes the quotient zero or negative, so the method returns
			// 0.0 instead. This keeps the SRM scale non-negative.
			if ((EBC + 1.2) / 2.65 > 0.0)
			{
				return (EBC + 1.2) / 2.65;
			}
			return 0.0;
		}

		/// <summary>
		/// Algebraic inverse of Convert_EBC_SRM, so SRM 8.0 gives 8.0 * 2.65 - 1.2 = 20. Because
		/// both directions clamp at zero, a round trip only restores inputs whose results stay
		/// positive.
		/// </summary>
		public static double Convert_SRM_EBC(double SRM)
		{
			// An SRM at or below about 0.453 (1.2 / 2.65) would give a zero or negative EBC, so it
			// is clamped to 0.0.
			if (SRM * 2.65 - 1.2 > 0.0)
			{
				return SRM * 2.65 - 1.2;
			}
			return 0.0;
		}

		/// <summary>
		/// Straight-line conversion from a concentration value to degrees Plato, with no clamping.
		/// For example, 100 gives 0.29328 + 9.1795 = 9.47278. The sign of the input carries through
		/// unchanged.
		/// </summary>
		public static double Convert_Conc_Plato(double Concentration)
		{
			return 0.29328 + 0.091795 * Concentration;
		}

		/// <summary>
		/// Exact algebraic inverse of Convert_Conc_Plato using the same two constants. For example,
		/// 9.47278 °P returns 100. A Plato of 0.29328 maps to 0.
		/// </summary>
		public static double Convert_Plato_Conc(double Plato)
		{
			return (Plato - 0.29328) / 0.091795;
		}

		/// <summary>
		/// Expects gravity on the times-1000 scale, such as 1048, and returns degrees Plato from a
		/// cubic polynomial. The polynomial is evaluated in the plain ratio.
		/// </summary>
		public static double Convert_SG_Plato(double SG)
		{
			// Rescales 1048 to 1.048 so the polynomial coefficients apply to the ratio form.
			// Passing a ratio such as 1.048 directly would be divided again and give a meaningless
			// result.
			SG /= 1000.0;
			// Worked example: for 1.048 the terms are -616.868 + 1164.475 - 692.230 + 156.536,
			// giving about 11.9 °P. There is no clamp, so gravities below 1000 can yield negative
			// Plato.
			return -616.868 + 1111.14 * SG - 630.272 * Math.Pow(SG, 2.0) + 135.997 * Math.Pow(SG, 3.0);
		}

		/// <summary>
		/// Returns gravity on the times-1000 scale from degrees Plato. For example, 12 °P gives 12
		/// / 258.2 * 227.1 ≈ 10.555, then 12 / (258.6 - 10.555) ≈ 0.04838, so about 1048.4. Paired
		/// with Convert_SG_Plato above, 1048 maps to about 11.9 and 12 maps to about 1048.4.
		/// </summary>
		public static double Convert_Plato_SG(double Plato)
		{
			// The denominator shrinks as Plato grows and reaches zero near 294 °P, so very large
			// inputs make the result blow up.
			return 1000.0 * (1.0 + Plato / (258.6 - Plato / 258.2 * 227.1));
		}

		/// <summary>
		/// Linear map from the concentration value to gravity on the times-1000 scale. For example,
		/// 100 gives 1000.7484 + 37.79 = 1038.5384. Zero gives 1000.7484, not 1000.
		/// </summary>
		public static double Convert_Conc_SG(double Concentration)
		{
			return 1000.7484 + 0.3779 * Concentration;
		}

		/// <summary>
		/// Exact inverse of Convert_Conc_SG with the same constants. For example, 1038.5384 returns
		/// 100. Any gravity below 1000.7484 produces a negative concentration.
		/// </summary>
		public static double Convert_SG_Conc(double SG)
		{
			return (SG - 1000.7484) / 0.3779;
		}

		/// <summary>
		/// Brix is taken as 4% higher than Plato, so 10 °P becomes 10.4 Brix.
		/// </summary>
		public static double Convert_Plato_Brix(double Plato)
		{
			return 1.04 * Plato;
		}

		/// <summary>
		/// Divides by the same 1.04 factor used in Convert_Plato_Brix, so 10.4 Brix returns 10 °P.
		/// A zero input is treated as a special case.
		/// </summary>
		public static double Convert_Brix_Plato(double Brix)
		{
			// A Brix of exactly 0.0 does not return 0. It skips the division and falls through to
			// the -9999.0 sentinel, so callers must test for that value before using the result.
			if (Brix != 0.0)
			{
				return Brix / 1.04;
			}
			// Sentinel returned only for a zero Brix input. Negative inputs still take the
			// division branch and return negative Plato.
			return -9999.0;
		}

		/// <summary>
		/// Returns the starting gravity as a plain ratio, not on the times-1000 scale, from a cubic
		/// in Brix. For example, Brix 0 gives 1.000019 and Brix 10 gives 1.000019 + 0.03866 +
		/// 0.00130 + 0.00006 ≈ 1.04003.
		/// </summary>
		public static double Convert_StartBrix_StartSG(double Brix)
		{
			return 1.000019 + 0.003865613 * Brix + 1.296425E-05 * Math.Pow(Brix, 2.0) + 5.701128E-08 * Math.Pow(Brix, 3.0);
		}

		/// <summary>
		/// Estimates the ending gravity, as a plain ratio, from three things: cubic terms in the
		/// starting Brix (subtracted), cubic terms in the ending Brix (added), and a separate
		/// temperature cubic. The temperature term is scaled by 0.001 and added last, so it shifts
		/// the result only by a few thousandths.
		/// </summary>
		public static double Convert_Brix_EndSG(double Start_Brix, double End_Brix, double Temperature)
		{
			// Worked example: Start_Brix 0, End_Brix 0 and Temperature 20 give 1.001843 plus
			// (1.313454 - 2.65348 + 0.823117 - 0.021021) * 0.001. That is 1.001843 - 0.000538, or
			// about 1.001305. Raising Start_Brix lowers the result, while raising End_Brix raises
			// it.
			return 1.001843 - 0.002318474 * Start_Brix - 7.775E-06 * Math.Pow(Start_Brix, 2.0) - 3.4E-08 * Math.Pow(Start_Brix, 3.0) + 0.00574 * End_Brix + 3.344E-05 * Math.Pow(End_Brix, 2.0) + 8.6E-08 * Math.Pow(End_Brix, 3.0) + (1.313454 - 0.132674 * Temperature + 0.002057793 * Math.Pow(Temperature, 2.0) - 2.627634E-06 * Math.Pow(Temperature, 3.0)) * 0.001;
		}

		/// <summary>
		/// Standard linear temperature conversion. For example, 100 °C gives 100 * 1.8 + 32 = 212
		/// °F, and -40 maps to -40.
		/// </summary>
		public static double Convert_Celsius_Fahrenheit(double dCelsius)
		{
			return dCelsius * 1.8 + 32.0;
		}

		/// <summary>
		/// Inverse of Convert_Celsius_Fahrenheit with the same constants. For example, 212 °F
		/// returns 100 °C. Because 1.8 is not exact in binary floating point, round trips can
		/// differ in the last bits.
		/// </summary>
		public static double Convert_Fahrenheit_Celsius(double dFahrenheit)
		{
			return (dFahrenheit - 32.0) / 1.8;
		}

		/// <summary>
		/// US gallons to litres by a fixed factor. For example, 5 gallons gives about 18.927
		/// litres. Each volume and mass pair in this class multiplies in one direction and divides
		/// by the same constant in the other.
		/// </summary>
		public static double Convert_USGallons_Liters(double dGallons)
		{
			return dGallons * 3.785411784;
		}

		/// <summary>
		/// Divides by the same factor used in Convert_USGallons_Liters. For example, 18.927 litres
		/// returns about 5 US gallons.
		/// </summary>
		public static double Convert_Liters_USGallons(double dLiters)
		{
			return dLiters / 3.785411784;
		}

		/// <summary>
		/// Imperial gallons use a larger factor than US gallons, so 5 UK gallons gives about 22.730
		/// litres. Mixing the two helpers changes results by roughly 20%.
		/// </summary>
		public static double Convert_UKGallons_Liters(double dGallons)
		{
			return dGallons * 4.54609;
		}

		/// <summary>
		/// Inverse of Convert_UKGallons_Liters, dividing by 4.54609. For example, 22.73045 litres
		/// returns 5 UK gallons.
		/// </summary>
		public static double Convert_Liters_UKGallons(double dLiters)
		{
			return dLiters / 4.54609;
		}

		/// <summary>
		/// Imperial pints to litres. For example, 2 UK pints gives about 1.1365 litres. The factor
		/// is one eighth of the UK gallon factor, up to the six decimals kept.
		/// </summary>
		public static double Convert_UKPints_Liters(double dPints)
		{
			return dPints * 0.568261;
		}

		/// <summary>
		/// Inverse of Convert_UKPints_Liters. For example, 1 litre returns about 1.7598 UK pints.
		/// </summary>
		public static double Convert_Liters_UKPints(double dLiters)
		{
			return dLiters / 0.568261;
		}

		/// <summary>
		/// US pints to litres by a smaller factor than the UK pint. For example, 2 pints gives
		/// about 0.9464 litres.
		/// </summary>
		public static double Convert_Pints_Liters(double dPints)
		{
			return dPints * 0.4731765;
		}

		/// <summary>
		/// Inverse of Convert_Pints_Liters. For example, 1 litre returns about 2.1134 US pints.
		/// </summary>
		public static double Convert_Liters_Pints(double dLiters)
		{
			return dLiters / 0.4731765;
		}

		/// <summary>
		/// US fluid ounces to litres. For example, 12 ounces gives about 0.3549 litres. This is a
		/// volume conversion, unlike Convert_Ounces_Kilograms below, which treats ounces as mass.
		/// </summary>
		public static double Convert_Ounces_Liters(double dOunces)
		{
			return dOunces * 0.02957353;
		}

		/// <summary>
		/// Inverse of Convert_Ounces_Liters. For example, 1 litre returns about 33.814 US fluid
		/// ounces.
		/// </summary>
		public static double Convert_Liters_Ounces(double dLiters)
		{
			return dLiters / 0.02957353;
		}

		/// <summary>
		/// Imperial fluid ounces to litres, a slightly smaller factor than the US ounce. For
		/// example, 20 UK ounces gives about 0.5683 litres, one UK pint.
		/// </summary>
		public static double Convert_UKOunces_Liters(double dOunces)
		{
			return dOunces * 0.02841307;
		}

		/// <summary>
		/// Inverse of Convert_UKOunces_Liters. For example, 0.5683 litres returns about 20 UK fluid
		/// ounces.
		/// </summary>
		public static double Convert_Liters_UKOunces(double dLiters)
		{
			return dLiters / 0.02841307;
		}

		/// <summary>
		/// Ounces treated as mass, converted to kilograms. For example, 16 ounces gives about
		/// 0.4536 kg, matching Convert_Pounds_Kilograms for 1 pound.
		/// </summary>
		public static double Convert_Ounces_Kilograms(double dOunces)
		{
			return dOunces * 0.02834952;
		}

		/// <summary>
		/// Inverse of Convert_Ounces_Kilograms. For example, 1 kg returns about 35.274 ounces.
		/// </summary>
		public static double Convert_Kilograms_Ounces(double dKilograms)
		{
			return dKilograms / 0.02834952;
		}

		/// <summary>
		/// Pounds to kilograms. For example, 10 pounds gives about 4.536 kg.
		/// </summary>
		public static double Convert_Pounds_Kilograms(double dPounds)
		{
			return dPounds * 0.4535924;
		}

		/// <summary>
		/// Inverse of Convert_Pounds_Kilograms. For example, 1 kg returns about 2.2046 pounds.
		/// </summary>
		public static double Convert_Kilograms_Pounds(double dKilograms)
		{
			return dKilograms / 0.4535924;
		}

		/// <summary>
		/// Grains to kilograms by a very small factor. For example, 7000 grains gives about 0.4536
		/// kg, the same mass as one pound above.
		/// </summary>
		public static double Convert_Grains_Kilograms(double dGrains)
		{
			return dGrains * 6.479891E-05;
		}

		/// <summary>
		/// Dividing by the tiny grain factor makes the output large. For example, 1 kg returns
		/// about 15432 grains.
		/// </summary>
		public static double Convert_Kilograms_Grains(double dKilograms)
		{
			return dKilograms / 6.479891E-05;
		}

		/// <summary>
		/// Maps an EBC colour value to a display colour. It converts to SRM, clamps to 0–40,
		/// formats to one decimal and picks a fixed RGB entry for that tenth. For example, EBC 20
		/// gives SRM 8.0 and Color (191, 146, 59). EBC 120 gives about 45.7, which clamps to 40 and
		/// yields (3, 4, 3).
		/// </summary>
		public static Color EBC2RGB(double EBC)
		{
			// Rounding to one decimal before the lookup makes every SRM in 0–40 land on exactly
			// one table key. Math.Round uses round-half-to-even by default, so an exact 8.25
			// becomes 8.2, not 8.3. Convert_EBC_SRM already floors at zero, so an EBC at or below
			// -1.2 reaches this point as 0.
			double num = Math.Round(Convert_EBC_SRM(EBC), 1);
			try
			{
				// Anything above 40, including positive infinity, is pinned to the darkest table
				// entry "40.0".
				if (num > 40.0)
				{
					num = 40.0;
				}
				// Clamps the low end as well, so the value passed to formatting always lies within
				// the table's 0.0–40.0 range.
				if (num < 0.0)
				{
					num = 0.0;
				}
				// The invariant culture forces a dot as the decimal separator to match the case
				// labels. Under a culture that uses a comma, 8.0 would format as "8,0" and match
				// no key. The "0.0" format always gives exactly one decimal, so 8 becomes "8.0",
				// not "8".
				string text = num.ToString("0.0", CultureInfo.InvariantCulture);
				int[] array = new int[2];
				// The table has one entry per tenth from "0.0" (white) to "40.0", darkening as SRM
				// rises. Many high-SRM keys share a colour, for example all of 24.0–25.5. Changing
				// the format string or rounding digits above would break the matching against
				// these keys.
				return text switch
				{
					"0.0" => Color.FromArgb(255, 255, 255),
					"0.1" => Color.FromArgb(248, 248, 230),
					"0.2" => Color.FromArgb(248, 248, 220),
					"0.3" => Color.FromArgb(247, 247, 199),
					"0.4" => Color.FromArgb(244, 249, 185),
					"0.5" => Color.FromArgb(247, 249, 180),
					"0.6" => Color.FromArgb(248, 249, 178),
					"0.7" => Color.FromArgb(244, 246, 169),
					"0.8" => Color.FromArgb(245, 247, 166),
					"0.9" => Color.FromArgb(246, 247, 156),
					"1.0" => Color.FromArgb(243, 249, 147),
					"1.1" => Color.FromArgb(246, 248, 141),
					"1.2" => Color.FromArgb(246, 249, 136),
					"1.3" => Color.FromArgb(245, 250, 128),
					"1.4" => Color.FromArgb(246, 249, 121),
					"1.5" => Color.FromArgb(248, 249, 114),
					"1.6" => Color.FromArgb(243, 249, 104),
					"1.7" => Color.FromArgb(246, 248, 107),
					"1.8" => Color.FromArgb(248, 247, 99),
					"1.9" => Color.FromArgb(245, 247, 92),
					"2.0" => Color.FromArgb(248, 247, 83),
					"2.1" => Color.FromArgb(244, 248, 72),
					"2.2" => Color.FromArgb(248, 247, 73),
					"2.3" => Color.FromArgb(246, 247, 62),
					"2.4" => Color.FromArgb(241, 248, 53),
					"2.5" => Color.FromArgb(244, 247, 48),
					"2.6" => Color.FromArgb(246, 249, 40),
					"2.7" => Color.FromArgb(243, 249, 34),
					"2.8" => Color.FromArgb(245, 247, 30),
					"2.9" => Color.FromArgb(248, 245, 22),
					"3.0" => Color.FromArgb(246, 245, 19),
					"3.1" => Color.FromArgb(244, 242, 22),
					"3.2" => Color.FromArgb(244, 240, 21),
					"3.3" => Color.FromArgb(243, 242, 19),
					"3.4" => Color.FromArgb(244, 238, 24),
					"3.5" => Color.FromArgb(244, 237, 29),
					"3.6" => Color.FromArgb(238, 233, 22),
					"3.7" => Color.FromArgb(240, 233, 23),
					"3.8" => Color.FromArgb(238, 231, 25),
					"3.9" => Color.FromArgb(234, 230, 21),
					"4.0" => Color.FromArgb(236, 230, 26),
					"4.1" => Color.FromArgb(230, 225, 24),
					"4.2" => Color.FromArgb(232, 225, 25),
					"4.3" => Color.FromArgb(230, 221, 27),
					"4.4" => Color.FromArgb(224, 218, 23),
					"4.5" => Color.FromArgb(229, 216, 31),
					"4.6" => Color.FromArgb(229, 214, 30),
					"4.7" => Color.FromArgb(223, 213, 26),
					"4.8" => Color.FromArgb(226, 213, 28),
					"4.9" => Color.FromArgb(223, 209, 29),
					"5.0" => Color.FromArgb(224, 208, 27),
					"5.1" => Color.FromArgb(224, 204, 32),
					"5.2" => Color.FromArgb(221, 204, 33),
					"5.3" => Color.FromArgb(220, 203, 29),
					"5.4" => Color.FromArgb(218, 200, 32),
					"5.5" => Color.FromArgb(220, 197, 34),
					"5.6" => Color.FromArgb(218, 196, 41),
					"5.7" => Color.FromArgb(217, 194, 43),
					"5.8" => Color.FromArgb(216, 192, 39),
					"5.9" => Color.FromArgb(213, 190, 37),
					"6.0" => Color.FromArgb(213, 188, 38),
					"6.1" => Color.FromArgb(212, 184, 39),
					"6.2" => Color.FromArgb(214, 183, 43),
					"6.3" => Color.FromArgb(213, 180, 45),
					"6.4" => Color.FromArgb(210, 179, 41),
					"6.5" => Color.FromArgb(208, 178, 42),
					"6.6" => Color.FromArgb(208, 176, 46),
					"6.7" => Color.FromArgb(204, 172, 48),
					"6.8" => Color.FromArgb(204, 172, 52),
					"6.9" => Color.FromArgb(205, 170, 55),
					"7.0" => Color.FromArgb(201, 167, 50),
					"7.1" => Color.FromArgb(202, 167, 52),
					"7.2" => Color.FromArgb(201, 166, 51),
					"7.3" => Color.FromArgb(199, 162, 54),
					"7.4" => Color.FromArgb(198, 160, 56),
					"7.5" => Color.FromArgb(200, 158, 60),
					"7.6" => Color.FromArgb(194, 156, 54),
					"7.7" => Color.FromArgb(196, 155, 54),
					"7.8" => Color.FromArgb(198, 151, 60),
					"7.9" => Color.FromArgb(193, 150, 60),
					"8.0" => Color.FromArgb(191, 146, 59),
					"8.1" => Color.FromArgb(190, 147, 57),
					"8.2" => Color.FromArgb(190, 147, 59),
					"8.3" => Color.FromArgb(190, 145, 60),
					"8.4" => Color.FromArgb(186, 148, 56),
					"8.5" => Color.FromArgb(190, 145, 58),
					"8.6" => Color.FromArgb(193, 145, 59),
					"8.7" => Color.FromArgb(190, 145, 58),
					"8.8" => Color.FromArgb(191, 143, 59),
					"8.9" => Color.FromArgb(191, 141, 61),
					"9.0" => Color.FromArgb(190, 140, 58),
					"9.1" => Color.FromArgb(192, 140, 61),
					"9.2" => Color.FromArgb(193, 138, 62),
					"9.3" => Color.FromArgb(192, 137, 59),
					"9.4" => Color.FromArgb(193, 136, 59),
					"9.5" => Color.FromArgb(195, 135, 63),
					"9.6" => Color.FromArgb(191, 136, 58),
					"9.7" => Color.FromArgb(191, 134, 67),
					"9.8" => Color.FromArgb(193, 131, 67),
					"9.9" => Color.FromArgb(190, 130, 58),
					"10.0" => Color.FromArgb(191, 129, 58),
					"10.1" => Color.FromArgb(191, 131, 57),
					"10.2" => Color.FromArgb(191, 129, 58),
					"10.3" => Color.FromArgb(191, 129, 58),
					"10.4" => Color.FromArgb(190, 129, 55),
					"10.5" => Color.FromArgb(191, 127, 59),
					"10.6" => Color.FromArgb(194, 126, 59),
					"10.7" => Color.FromArgb(188, 128, 54),
					"10.8" => Color.FromArgb(190, 124, 55),
					"10.9" => Color.FromArgb(193, 122, 55),
					"11.0" => Color.FromArgb(190, 124, 55),
					"11.1" => Color.FromArgb(194, 121, 59),
					"11.2" => Color.FromArgb(193, 120, 56),
					"11.3" => Color.FromArgb(190, 119, 52),
					"11.4" => Color.FromArgb(182, 117, 54),
					"11.5" => Color.FromArgb(196, 116, 59),
					"11.6" => Color.FromArgb(191, 118, 56),
					"11.7" => Color.FromArgb(190, 116, 57),
					"11.8" => Color.FromArgb(191, 115, 58),
					"11.9" => Color.FromArgb(189, 115, 56),
					"12.0" => Color.FromArgb(191, 113, 56),
					"12.1" => Color.FromArgb(191, 113, 53),
					"12.2" => Color.FromArgb(188, 112, 57),
					"12.3" => Color.FromArgb(190, 112, 55),
					"12.4" => Color.FromArgb(184, 110, 52),
					"12.5" => Color.FromArgb(188, 109, 55),
					"12.6" => Color.FromArgb(189, 109, 55),
					"12.7" => Color.FromArgb(186, 106, 50),
					"12.8" => Color.FromArgb(190, 103, 52),
					"12.9" => Color.FromArgb(189, 104, 54),
					"13.0" => Color.FromArgb(188, 103, 51),
					"13.1" => Color.FromArgb(188, 103, 51),
					"13.2" => Color.FromArgb(186, 101, 51),
					"13.3" => Color.FromArgb(186, 102, 56),
					"13.4" => Color.FromArgb(185, 100, 56),
					"13.5" => Color.FromArgb(185, 98, 59),
					"13.6" => Color.FromArgb(183, 98, 54),
					"13.7" => Color.FromArgb(181, 100, 53),
					"13.8" => Color.FromArgb(182, 97, 55),
					"13.9" => Color.FromArgb(177, 97, 51),
					"14.0" => Color.FromArgb(178, 96, 51),
					"14.1" => Color.FromArgb(176, 96, 49),
					"14.2" => Color.FromArgb(177, 96, 55),
					"14.3" => Color.FromArgb(178, 95, 55),
					"14.4" => Color.FromArgb(171, 94, 55),
					"14.5" => Color.FromArgb(171, 92, 56),
					"14.6" => Color.FromArgb(172, 93, 59),
					"14.7" => Color.FromArgb(168, 92, 55),
					"14.8" => Color.FromArgb(169, 90, 54),
					"14.9" => Color.FromArgb(168, 88, 57),
					"15.0" => Color.FromArgb(165, 89, 54),
					"15.1" => Color.FromArgb(166, 88, 54),
					"15.2" => Color.FromArgb(165, 88, 58),
					"15.3" => Color.FromArgb(161, 88, 52),
					"15.4" => Color.FromArgb(163, 85, 55),
					"15.5" => Color.FromArgb(160, 86, 56),
					"15.6" => Color.FromArgb(158, 85, 57),
					"15.7" => Color.FromArgb(158, 86, 54),
					"15.8" => Color.FromArgb(159, 84, 57),
					"15.9" => Color.FromArgb(156, 83, 53),
					"16.0" => Color.FromArgb(152, 83, 54),
					"16.1" => Color.FromArgb(150, 83, 55),
					"16.2" => Color.FromArgb(150, 81, 56),
					"16.3" => Color.FromArgb(146, 81, 56),
					"16.4" => Color.FromArgb(147, 79, 54),
					"16.5" => Color.FromArgb(147, 79, 55),
					"16.6" => Color.FromArgb(146, 78, 54),
					"16.7" => Color.FromArgb(142, 77, 51),
					"16.8" => Color.FromArgb(143, 79, 53),
					"16.9" => Color.FromArgb(142, 77, 54),
					"17.0" => Color.FromArgb(141, 76, 50),
					"17.1" => Color.FromArgb(140, 75, 50),
					"17.2" => Color.FromArgb(138, 73, 49),
					"17.3" => Color.FromArgb(135, 70, 45),
					"17.4" => Color.FromArgb(136, 71, 49),
					"17.5" => Color.FromArgb(140, 72, 49),
					"17.6" => Color.FromArgb(128, 70, 45),
					"17.7" => Color.FromArgb(129, 71, 46),
					"17.8" => Color.FromArgb(130, 69, 47),
					"17.9" => Color.FromArgb(123, 69, 45),
					"18.0" => Color.FromArgb(124, 69, 45),
					"18.1" => Color.FromArgb(121, 66, 40),
					"18.2" => Color.FromArgb(120, 67, 40),
					"18.3" => Color.FromArgb(119, 64, 38),
					"18.4" => Color.FromArgb(116, 63, 34),
					"18.5" => Color.FromArgb(120, 63, 35),
					"18.6" => Color.FromArgb(120, 62, 37),
					"18.7" => Color.FromArgb(112, 63, 35),
					"18.8" => Color.FromArgb(111, 62, 36),
					"18.9" => Color.FromArgb(109, 60, 34),
					"19.0" => Color.FromArgb(107, 58, 30),
					"19.1" => Color.FromArgb(106, 57, 31),
					"19.2" => Color.FromArgb(107, 56, 31),
					"19.3" => Color.FromArgb(105, 56, 28),
					"19.4" => Color.FromArgb(105, 56, 28),
					"19.5" => Color.FromArgb(104, 52, 31),
					"19.6" => Color.FromArgb(102, 53, 27),
					"19.7" => Color.FromArgb(100, 53, 26),
					"19.8" => Color.FromArgb(99, 52, 25),
					"19.9" => Color.FromArgb(93, 53, 24),
					"20.0" => Color.FromArgb(93, 52, 26),
					"20.1" => Color.FromArgb(89, 49, 20),
					"20.2" => Color.FromArgb(90, 50, 21),
					"20.3" => Color.FromArgb(91, 48, 20),
					"20.4" => Color.FromArgb(83, 48, 15),
					"20.5" => Color.FromArgb(88, 48, 17),
					"20.6" => Color.FromArgb(86, 46, 17),
					"20.7" => Color.FromArgb(81, 45, 15),
					"20.8" => Color.FromArgb(83, 44, 15),
					"20.9" => Color.FromArgb(81, 45, 15),
					"21.0" => Color.FromArgb(78, 42, 12),
					"21.1" => Color.FromArgb(77, 43, 12),
					"21.2" => Color.FromArgb(75, 41, 12),
					"21.3" => Color.FromArgb(74, 41, 5),
					"21.4" => Color.FromArgb(78, 40, 23),
					"21.5" => Color.FromArgb(83, 43, 46),
					"21.6" => Color.FromArgb(78, 43, 41),
					"21.7" => Color.FromArgb(78, 40, 41),
					"21.8" => Color.FromArgb(76, 41, 41),
					"21.9" => Color.FromArgb(74, 39, 39),
					"22.0" => Color.FromArgb(74, 39, 39),
					"22.1" => Color.FromArgb(69, 39, 35),
					"22.2" => Color.FromArgb(70, 37, 37),
					"22.3" => Color.FromArgb(68, 38, 36),
					"22.4" => Color.FromArgb(64, 35, 34),
					"22.5" => Color.FromArgb(64, 35, 34),
					"22.6" => Color.FromArgb(62, 33, 32),
					"22.7" => Color.FromArgb(58, 33, 31),
					"22.8" => Color.FromArgb(61, 33, 31),
					"22.9" => Color.FromArgb(58, 33, 33),
					"23.0" => Color.FromArgb(54, 31, 27),
					"23.1" => Color.FromArgb(52, 29, 28),
					"23.2" => Color.FromArgb(52, 29, 28),
					"23.3" => Color.FromArgb(49, 28, 27),
					"23.4" => Color.FromArgb(48, 27, 26),
					"23.5" => Color.FromArgb(48, 27, 26),
					"23.6" => Color.FromArgb(44, 25, 25),
					"23.7" => Color.FromArgb(44, 25, 23),
					"23.8" => Color.FromArgb(42, 24, 26),
					"23.9" => Color.FromArgb(40, 23, 22),
					"24.0" => Color.FromArgb(38, 23, 22),
					"24.1" => Color.FromArgb(38, 23, 22),
					"24.2" => Color.FromArgb(38, 23, 22),
					"24.3" => Color.FromArgb(38, 23, 22),
					"24.4" => Color.FromArgb(38, 23, 22),
					"24.5" => Color.FromArgb(38, 23, 22),
					"24.6" => Color.FromArgb(38, 23, 22),
					"24.7" => Color.FromArgb(38, 23, 22),
					"24.8" => Color.FromArgb(38, 23, 22),
					"24.9" => Color.FromArgb(38, 23, 22),
					"25.0" => Color.FromArgb(38, 23, 22),
					"25.1" => Color.FromArgb(38, 23, 22),
					"25.2" => Color.FromArgb(38, 23, 22),
					"25.3" => Color.FromArgb(38, 23, 22),
					"25.4" => Color.FromArgb(38, 23, 22),
					"25.5" => Color.FromArgb(38, 23, 22),
					"25.6" => Color.FromArgb(38, 23, 24),
					"25.7" => Color.FromArgb(25, 16, 15),
					"25.8" => Color.FromArgb(25, 16, 15),
					"25.9" => Color.FromArgb(25, 16, 15),
					"26.0" => Color.FromArgb(25, 16, 15),
					"26.1" => Color.FromArgb(25, 16, 15),
					"26.2" => Color.FromArgb(25, 16, 15),
					"26.3" => Color.FromArgb(25, 16, 15),
					"26.4" => Color.FromArgb(25, 16, 15),
					"26.5" => Color.FromArgb(25, 16, 15),
					"26.6" => Color.FromArgb(25, 16, 15),
					"26.7" => Color.FromArgb(25, 16, 15),
					"26.8" => Color.FromArgb(25, 16, 15),
					"26.9" => Color.FromArgb(25, 16, 15),
					"27.0" => Color.FromArgb(25, 16, 15),
					"27.1" => Color.FromArgb(25, 16, 15),
					"27.2" => Color.FromArgb(25, 16, 15),
					"27.3" => Color.FromArgb(18, 13, 12),
					"27.4" => Color.FromArgb(18, 13, 12),
					"27.5" => Color.FromArgb(18, 13, 12),
					"27.6" => Color.FromArgb(18, 13, 12),
					"27.7" => Color.FromArgb(18, 13, 12),
					"27.8" => Color.FromArgb(18, 13, 12),
					"27.9" => Color.FromArgb(18, 13, 12),
					"28.0" => Color.FromArgb(18, 13, 12),
					"28.1" => Color.FromArgb(18, 13, 12),
					"28.2" => Color.FromArgb(18, 13, 12),
					"28.3" => Color.FromArgb(18, 13, 12),
					"28.4" => Color.FromArgb(18, 13, 12),
					"28.5" => Color.FromArgb(18, 13, 12),
					"28.6" => Color.FromArgb(18, 13, 12),
					"28.7" => Color.FromArgb(17, 13, 10),
					"28.8" => Color.FromArgb(18, 13, 12),
					"28.9" => Color.FromArgb(16, 11, 10),
					"29.0" => Color.FromArgb(16, 11, 10),
					"29.1" => Color.FromArgb(16, 11, 10),
					"29.2" => Color.FromArgb(16, 11, 10),
					"29.3" => Color.FromArgb(16, 11, 10),
					"29.4" => Color.FromArgb(16, 11, 10),
					"29.5" => Color.FromArgb(16, 11, 10),
					"29.6" => Color.FromArgb(16, 11, 10),
					"29.7" => Color.FromArgb(16, 11, 10),
					"29.8" => Color.FromArgb(16, 11, 10),
					"29.9" => Color.FromArgb(16, 11, 10),
					"30.0" => Color.FromArgb(16, 11, 10),
					"30.1" => Color.FromArgb(16, 11, 10),
					"30.2" => Color.FromArgb(16, 11, 10),
					"30.3" => Color.FromArgb(16, 11, 10),
					"30.4" => Color.FromArgb(16, 11, 10),
					"30.5" => Color.FromArgb(14, 9, 8),
					"30.6" => Color.FromArgb(15, 10, 9),
					"30.7" => Color.FromArgb(14, 9, 8),
					"30.8" => Color.FromArgb(14, 9, 8),
					"30.9" => Color.FromArgb(14, 9, 8),
					"31.0" => Color.FromArgb(14, 9, 8),
					"31.1" => Color.FromArgb(14, 9, 8),
					"31.2" => Color.FromArgb(14, 9, 8),
					"31.3" => Color.FromArgb(14, 9, 8),
					"31.4" => Color.FromArgb(14, 9, 8),
					"31.5" => Color.FromArgb(14, 9, 8),
					"31.6" => Color.FromArgb(14, 9, 8),
					"31.7" => Color.FromArgb(14, 9, 8),
					"31.8" => Color.FromArgb(14, 9, 8),
					"31.9" => Color.FromArgb(14, 9, 8),
					"32.0" => Color.FromArgb(15, 11, 8),
					"32.1" => Color.FromArgb(12, 9, 7),
					"32.2" => Color.FromArgb(12, 9, 7),
					"32.3" => Color.FromArgb(12, 9, 7),
					"32.4" => Color.FromArgb(12, 9, 7),
					"32.5" => Color.FromArgb(12, 9, 7),
					"32.6" => Color.FromArgb(12, 9, 7),
					"32.7" => Color.FromArgb(12, 9, 7),
					"32.8" => Color.FromArgb(12, 9, 7),
					"32.9" => Color.FromArgb(12, 9, 7),
					"33.0" => Color.FromArgb(12, 9, 7),
					"33.1" => Color.FromArgb(12, 9, 7),
					"33.2" => Color.FromArgb(12, 9, 7),
					"33.3" => Color.FromArgb(12, 9, 7),
					"33.4" => Color.FromArgb(12, 9, 7),
					"33.5" => Color.FromArgb(12, 9, 7),
					"33.6" => Color.FromArgb(12, 9, 7),
					"33.7" => Color.FromArgb(10, 7, 7),
					"33.8" => Color.FromArgb(10, 7, 5),
					"33.9" => Color.FromArgb(8, 7, 7),
					"34.0" => Color.FromArgb(8, 7, 7),
					"34.1" => Color.FromArgb(8, 7, 7),
					"34.2" => Color.FromArgb(8, 7, 7),
					"34.3" => Color.FromArgb(8, 7, 7),
					"34.4" => Color.FromArgb(8, 7, 7),
					"34.5" => Color.FromArgb(8, 7, 7),
					"34.6" => Color.FromArgb(8, 7, 7),
					"34.7" => Color.FromArgb(8, 7, 7),
					"34.8" => Color.FromArgb(8, 7, 7),
					"34.9" => Color.FromArgb(8, 7, 7),
					"35.0" => Color.FromArgb(8, 7, 7),
					"35.1" => Color.FromArgb(8, 7, 7),
					"35.2" => Color.FromArgb(8, 7, 7),
					"35.3" => Color.FromArgb(7, 6, 6),
					"35.4" => Color.FromArgb(7, 6, 6),
					"35.5" => Color.FromArgb(7, 6, 6),
					"35.6" => Color.FromArgb(7, 6, 6),
					"35.7" => Color.FromArgb(7, 6, 6),
					"35.8" => Color.FromArgb(7, 6, 6),
					"35.9" => Color.FromArgb(7, 6, 6),
					"36.0" => Color.FromArgb(7, 6, 6),
					"36.1" => Color.FromArgb(7, 6, 6),
					"36.2" => Color.FromArgb(7, 6, 6),
					"36.3" => Color.FromArgb(7, 6, 6),
					"36.4" => Color.FromArgb(7, 6, 6),
					"36.5" => Color.FromArgb(7, 6, 6),
					"36.6" => Color.FromArgb(7, 6, 6),
					"36.7" => Color.FromArgb(7, 7, 4),
					"36.8" => Color.FromArgb(6, 6, 3),
					"36.9" => Color.FromArgb(6, 5, 5),
					"37.0" => Color.FromArgb(4, 5, 4),
					"37.1" => Color.FromArgb(4, 5, 4),
					"37.2" => Color.FromArgb(4, 5, 4),
					"37.3" => Color.FromArgb(4, 5, 4),
					"37.4" => Color.FromArgb(4, 5, 4),
					"37.5" => Color.FromArgb(4, 5, 4),
					"37.6" => Color.FromArgb(4, 5, 4),
					"37.7" => Color.FromArgb(4, 5, 4),
					"37.8" => Color.FromArgb(4, 5, 4),
					"37.9" => Color.FromArgb(4, 5, 4),
					"38.0" => Color.FromArgb(4, 5, 4),
					"38.1" => Color.FromArgb(4, 5, 4),
					"38.2" => Color.FromArgb(4, 5, 4),
					"38.3" => Color.FromArgb(4, 5, 4),
					"38.4" => Color.FromArgb(4, 5, 4),
					"38.5" => Color.FromArgb(4, 5, 4),
					"38.6" => Color.FromArgb(4, 5, 4),
					"38.7" => Color.FromArgb(3, 4, 3),
					"38.8" => Color.FromArgb(3, 4, 3),
					"38.9" => Color.FromArgb(3, 4, 3),
					"39.0" => Color.FromArgb(3, 4, 3),
					"39.1" => Color.FromArgb(3, 4, 3),
					"39.2" => Color.FromArgb(3, 4, 3),
					"39.3" => Color.FromArgb(3, 4, 3),
					"39.4" => Color.FromArgb(3, 4, 3),
					"39.5" => Color.FromArgb(3, 4, 3),
					"39.6" => Color.FromArgb(3, 4, 3),
					"39.7" => Color.FromArgb(3, 4, 3),
					"39.8" => Color.FromArgb(3, 4, 3),
					"39.9" => Color.FromArgb(3, 4, 3),
					"40.0" => Color.FromArgb(3, 4, 3),
					_ => Color.FromArgb(array[0], array[1], array[2]),
				};
			}
			catch (Exception ex)
			{
				// Any exception raised inside the try block ends up here and is recorded before a
				// fallback colour is returned. The message includes the full exception text.
				string text2 = "Error occured in BRO.Conversions.EBC2RGB!" + Environment.NewLine + ex.ToString();
				// The three log calls write the error first, then the raw EBC input, then the
				// rounded and clamped SRM. This lets the failing value be traced from the log.
				Logger.LogError(text2);
				Logger.LogError("EBC-value = " + EBC.ToString());
				Logger.LogError("dblSRM-value = " + num.ToString());
				// The fallback is white, the same colour as SRM 0, so a failure looks like the
				// palest colour rather than raising an exception to the caller.
				return Color.FromArgb(255, 255, 255);
			}
		}
	}
}
