/*
 * Holds an RGBA colour as four bytes that converts to and from System.Drawing.Color and builds
 * colours from hue, saturation and lightness fractions. The H, S and L properties read back
 * through Color's GetHue, GetSaturation and GetBrightness, with hue scaled from degrees to 0..1.
 */
using System;
using System.Drawing;

namespace MisaTor.Utilities.ColorUtilities
{
	public class ColorRGB
	{
		public byte R;
		public byte G;
		public byte B;
		public byte A;

		/// <summary>
		/// Defaults to opaque white.
		/// </summary>
		public ColorRGB()
		{
			R = 255;
			G = 255;
			B = 255;
			A = 255;
		}

		public ColorRGB(Color value)
		{
			R = value.R;
			G = value.G;
			B = value.B;
			A = value.A;
		}

		public static implicit operator Color(ColorRGB rgb)
		{
			return Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
		}

		public static explicit operator ColorRGB(Color c)
		{
			return new ColorRGB(c);
		}

		public static ColorRGB FromHSL(double H, double S, double L)
		{
			return FromHSLA(H, S, L, 1.0);
		}

		/// <summary>
		/// H, S, L and A are fractions in 0..1; H is multiplied by 6 to pick one of six hue
		/// sextants. An H of exactly 1.0 gives sextant 6, the same hue as 0.
		/// </summary>
		public static ColorRGB FromHSLA(double H, double S, double L, double A)
		{
			if (A > 1.0)
			{
				A = 1.0;
			}
			double r = L;
			double g = L;
			double b = L;
			// v is the largest and m the smallest channel value; e.g. H 0, S 1, L 0.5 give v 1 and
			// m 0, then sextant 0 with fract 0, so r 1, g 0, b 0, pure red. When v is not above
			// zero, all three channels stay at L.
			double v = (L <= 0.5) ? (L * (1.0 + S)) : (L + S - L * S);
			if (v > 0.0)
			{
				double m = L + L - v;
				double sv = (v - m) / v;
				H *= 6.0;
				int sextant = (int)H;
				double fract = H - sextant;
				double vsf = v * sv * fract;
				double mid1 = m + vsf;
				double mid2 = v - vsf;
				switch (sextant)
				{
					case 0:
					case 6:
						r = v;
						g = mid1;
						b = m;
						break;
					case 1:
						r = mid2;
						g = v;
						b = m;
						break;
					case 2:
						r = m;
						g = v;
						b = mid1;
						break;
					case 3:
						r = m;
						g = mid2;
						b = v;
						break;
					case 4:
						r = mid1;
						g = m;
						b = v;
						break;
					case 5:
						r = v;
						g = m;
						b = mid2;
						break;
				}
			}
			// Convert.ToByte rounds and throws OverflowException outside 0..255, so inputs that
			// push a channel or A outside 0..1 fail here; A is clamped only from above.
			return new ColorRGB
			{
				R = Convert.ToByte(r * 255.0),
				G = Convert.ToByte(g * 255.0),
				B = Convert.ToByte(b * 255.0),
				A = Convert.ToByte(A * 255.0)
			};
		}

		public float H
		{
			get
			{
				Color color = this;
				return color.GetHue() / 360f;
			}
		}

		public float S
		{
			get
			{
				Color color = this;
				return color.GetSaturation();
			}
		}

		public float L
		{
			get
			{
				Color color = this;
				return color.GetBrightness();
			}
		}
	}
}
