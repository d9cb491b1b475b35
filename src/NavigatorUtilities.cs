/*
 * Static helpers: parsing that returns a caller's default instead of throwing, version and IPv4
 * strings packed into numbers for comparison, single-tag XML wrapping, degree text held as tenths
 * of an arc second, and distance math. DistancePointToSegment builds on ScalarMultiply and
 * DistancePointToPoint over the Navigator geometry types, while SegmentLength takes geographic
 * degrees and returns kilometres.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
	public class NavigatorUtilities
	{
		public NavigatorUtilities()
		{
		}

		/// <summary>
		/// x must lie within y plus or minus y*PerCent, bounds inclusive, with PerCent a fraction:
		/// x=104, y=100, PerCent=0.05 gives 95 to 105, so true. PerCent 0 demands equality.
		/// </summary>
		public static bool CompareDecimal(decimal x, decimal y, decimal PerCent)
		{
			decimal decPerCent = y * PerCent;
			decimal decMin = y - decPerCent;
			decimal decMax = y + decPerCent;
			return ((decimal.Compare(x, decMin) >= 0) && (decimal.Compare(x, decMax) <= 0));
		}
		/// <summary>
		/// Signed seconds from xSecond to xFirst; Convert.ToInt32 rounds halves to the even
		/// neighbour and throws OverflowException beyond the int range, about 68 years.
		/// </summary>
		public static int DateTimeDistance(DateTime xFirst, DateTime xSecond)
		{
			int Result = Convert.ToInt32(xFirst.Subtract(xSecond).TotalSeconds);
			return Result;
		}
		public static int DateTimeDistanceModule(DateTime xFirst, DateTime xSecond)
		{
			int Result = Convert.ToInt32(xFirst.Subtract(xSecond).TotalSeconds);
			if (Result < 0) Result = -Result;
			return Result;
		}

		/// <summary>
		/// Null, empty, non-numeric or out-of-range text gives defValue: "42" gives 42, "4.2" gives
		/// defValue. Parsing follows the current culture.
		/// </summary>
		public static int ConvertToInt32(string s, int defValue)
		{
			if ((s == null) || (s.Length < 1)) return defValue;
			int value = 0;
			try
			{
				value = Convert.ToInt32(s);
			}
			catch(ArgumentException)
			{
				value = defValue;
			}
			catch(FormatException)
			{
				value = defValue;
			}
			catch(OverflowException)
			{
				value = defValue;
			}
			return value;
		}
		public static DateTime ConvertToDateTime(string s, DateTime defValue)
		{
			DateTime value = defValue;
			if ((s != null) && (s.Length > 0))
			{
				try
				{
					value = DateTime.Parse(s);
				}
				catch(ArgumentException)
				{
					value = defValue;
				}
				catch(FormatException)
				{
					value = defValue;
				}
				catch(OverflowException)
				{
					value = defValue;
				}
			}
			return value;
		}
		public static TimeSpan ConvertToTimeSpan(string s, TimeSpan defValue)
		{
			TimeSpan value = defValue;
			if ((s != null) && (s.Length > 0))
			{
				try
				{
					value = TimeSpan.Parse(s);
				}
				catch(ArgumentException)
				{
					value = defValue;
				}
				catch(FormatException)
				{
					value = defValue;
				}
				catch(OverflowException)
				{
					value = defValue;
				}
			}
			return value;
		}
		/// <summary>
		/// Separators are read from the current culture; any parse failure gives defValue.
		/// </summary>
		public static decimal ConvertToDecimal(string s, decimal defValue)
		{
			if ((s == null) || (s.Length < 1)) return defValue;
			decimal value = 0;
			try
			{
				value = decimal.Parse(s);
			}
			catch(ArgumentException)
			{
				value = defValue;
			}
			catch(FormatException)
			{
				value = defValue;
			}
			catch(OverflowException)
			{
				value = defValue;
			}
			return value;
		}
		public static decimal ConvertToDecimal(string s)
		{
			return ConvertToDecimal(s, 0);
		}
		public static TimeSpan ConvertToTimeSpan(int nValue, TimeSpan tsDefault)
		{
			TimeSpan value = tsDefault;
			if (nValue > 0)
			{
				try
				{
					value = TimeSpan.FromSeconds(nValue);
				}
				catch(ArgumentException)
				{
					value = tsDefault;
				}
				catch(OverflowException)
				{
					value = tsDefault;
				}
			}
			return value;
		}
		/// <summary>
		/// The date comes from DateValue and hour through millisecond from TimeValue; the result's
		/// Kind is Unspecified whatever the inputs carried.
		/// </summary>
		public static DateTime CreateDateTime(DateTime DateValue, DateTime TimeValue)
		{
            return new DateTime(DateValue.Year, DateValue.Month, DateValue.Day, TimeValue.Hour, TimeValue.Minute, TimeValue.Second, TimeValue.Millisecond);
        }

		/// <summary>
		/// Fixed-width 19 digits of UTC time, from two-digit year down to 100-nanosecond ticks, so
		/// later readings sort later as text within one century.
		/// </summary>
		public static string GenerateMessageID()
		{
            return DateTime.UtcNow.ToString("yyMMddHHmmssfffffff");
		}

		/// <summary>
		/// Both strings go through VersionToDecimal, so "1.10" ranks above "1.9" (minor 10 against
		/// 9).
		/// </summary>
		public static int CompareSoftwareVersion(string First, string Second)
		{
			decimal a = VersionToDecimal(First);
			decimal b = VersionToDecimal(Second);
			return (a > b) ? 1 : (a == b) ? 0 : -1;
		}

		public static int VersionToInteger(string SoftwareVersion)
		{
			int ver = 0;
			char[] ch_Array = {'.'};
			string[] str_Array = SoftwareVersion.Split(ch_Array);
			if (str_Array.Length > 0)
			{
				ver += ConvertToInt32(str_Array[0], 0) * 10000000;
				if (str_Array.Length > 1)
				{
					ver += ConvertToInt32(str_Array[1], 0) * 100000;
					if (str_Array.Length > 2)
					{
						ver += ConvertToInt32(str_Array[2], 0) * 100;
						if (str_Array.Length > 3)
						{
							ver += ConvertToInt32(str_Array[3], 0);
						}
					}
				}
			}
			return ver;
		}
		public static decimal VersionToDecimal(string SoftwareVersion)
		{
			decimal ver = 0;
			char[] ch_Array = {'.'};
			string[] str_Array = SoftwareVersion.Split(ch_Array);
			if (str_Array.Length > 0)
			{
				ver += ConvertToDecimal(str_Array[0]) * 100000000;
				if (str_Array.Length > 1)
				{
					ver += ConvertToDecimal(str_Array[1]) * 10000;
					if (str_Array.Length > 2)
					{
						ver += ConvertToDecimal(str_Array[2]);
						if (str_Array.Length > 3)
						{
							ver += ConvertToDecimal(str_Array[3]) * 0.0001M;
						}
					}
				}
			}
			return ver;
		}

		public static int CompareIPAdress(string First, string Second)
		{
			// The packed address is compared unsigned, so a first octet of 128 or more sorts high.
			uint a = (uint)IPAddressToInteger(First);
			uint b = (uint)IPAddressToInteger(Second);
			return (a > b) ? 1 : (a == b) ? 0 : -1;
		}
		public static int IPAddressToInteger(string IPAddressAsString)
		{
			int ip = 0;
			char[] ch_Array = {'.'};
			string[] str_Array = IPAddressAsString.Split(ch_Array);
			if (str_Array.Length > 0)
			{
				ip = ConvertToInt32(str_Array[0], 0);
				if (str_Array.Length > 1)
				{
					ip = ip << 8;
					ip = ip | ConvertToInt32(str_Array[1], 0);
					if (str_Array.Length > 2)
					{
						ip = ip << 8;
						ip = ip | ConvertToInt32(str_Array[2], 0);
						if (str_Array.Length > 3)
						{
							ip = ip << 8;
							ip = ip | ConvertToInt32(str_Array[3], 0);
						}
					}
				}
			}
			return ip;
		}

		public static bool AskNull(string sValue)
		{
			return (sValue == null) || (sValue.Length < 1);
		}
		public static string TestNull(string sValue, string sDef)
		{
			return ((sValue == null) ? sDef : sValue);
		}
		public static string TestNull(string sValue)
		{
			return ((sValue == null) ? string.Empty : sValue);
		}

		/// <summary>
		/// The text node escapes markup, so WrapTag("a", "x&lt;y") gives
		/// "&lt;a&gt;x&amp;lt;y&lt;/a&gt;". CreateElement throws XmlException when TagName is not a
		/// valid XML name.
		/// </summary>
		public static string WrapTag(string TagName, string Value)
		{
			XmlDocument xDoc = new XmlDocument();
			XmlNode xNode = xDoc.CreateElement(TagName);
			XmlNode xText = xDoc.CreateTextNode(Value);
			xNode.AppendChild(xText);
			xDoc.AppendChild(xNode);
			return xDoc.OuterXml;
		}
		/// <summary>
		/// Returns two items: the root element's name, then its concatenated inner text. LoadXml
		/// throws XmlException on malformed input; a null XmlResolver keeps external resources from
		/// being fetched.
		/// </summary>
		public static List<string> UnWrapTag(string theXML)
		{
			XmlDocument xDoc = new XmlDocument();
			xDoc.XmlResolver = null;
			xDoc.LoadXml(theXML);
			return new List<string> {
										((xDoc.DocumentElement == null) ? string.Empty : xDoc.DocumentElement.Name),
										((((xDoc.DocumentElement == null) || (xDoc.DocumentElement.InnerText == null)) ? string.Empty : xDoc.DocumentElement.InnerText))
									};
		}
		
		/// <summary>
		/// Reads degrees.minutes as D.MMmm and returns tenths of an arc second (36000 per degree).
		/// For "55.3000", the .3000 part is 30 minutes, 30*600=18000, giving 55*36000+18000=1998000.
		/// Null, empty or non-numeric text gives defValue as it is.
		/// </summary>
		public static int ParseDegreeValue(string s, int defValue)
		{
			decimal gradusAndMinutes;
			if (!decimal.TryParse(s, out gradusAndMinutes)) return defValue;
			// The sign is split off so truncation works on the magnitude: "-55.3000" gives
			// -1998000.
			int sign = (gradusAndMinutes < 0 ? -1 : 1);
			decimal absValue = (sign == -1 ? -gradusAndMinutes : gradusAndMinutes);
			decimal Gradus = decimal.Truncate(absValue);
			// decimal.ToInt32 then drops any fraction of a tenth: "55.30301" gives 30.301 minutes,
			// 18180.6 tenths, kept as 18180.
			decimal Minutes = decimal.Multiply((absValue - Gradus), 100) * 600;
			return sign * (decimal.ToInt32(Gradus) * 36000 + decimal.ToInt32(Minutes));
		}
		/// <summary>
		/// Formats tenths of an arc second as degrees~minutes'seconds''. 1998000 gives
		/// "55~30'00''". Negative values above -10 print without the sign because they round down
		/// to zero seconds.
		/// </summary>
		public static string FormatDegree(int Value)
		{
			bool minus = Value < 0;
			if (minus)
			{
				Value = - Value;
				if (Value < 10) minus = false;
			}
			int m = Value;
			int s = m % 600;
			m = (m - s) / 600;
			int gr = m % 60;
			m = (m - gr) / 60;
			// Leftover tenths are cut to whole seconds, not rounded: 1998015 leaves 15 tenths,
			// printed as "55~30'01''".
			s /= 10;

			string Result = (minus ? "-" : string.Empty) + m.ToString() + "~" + gr.ToString("0#") + "'" + s.ToString("0#") + "''";
			return Result;
		}
		/// <summary>
		/// Inverse scale of ParseDegreeValue: 1998000 gives 55.5 degrees.
		/// </summary>
		public static decimal FromDUToDegree(int theDU)
		{
			return decimal.Divide(theDU, 36000);
		}
		public static decimal FromDUToDegree(decimal theDU)
		{
			return decimal.Divide(theDU, 36000);
		}

		/// <summary>
		/// Math.PI passes through Convert.ToDecimal, which keeps about 15 significant digits.
		/// </summary>
		public static decimal ToRadian(decimal dGrad)
		{
			return decimal.Divide(decimal.Multiply(Convert.ToDecimal(Math.PI), dGrad), 180);
		}
		public static double ToRadianD(double dGrad)
		{
			return Math.PI * dGrad / 180;
		}
        /// <summary>
        /// Maps the low eight bits to indexes 0 to 7, least significant first; higher bits are
        /// ignored. 5 sets indexes 0 and 2.
        /// </summary>
        public static BitArray ByteToBitArray(uint xByte) 
        { 
            BitArray Result = new BitArray(8); 
            uint my_num = xByte; 
            for (int i = 0; i < 8; i++) 
            { 
                if ((my_num & 1) != 0)  Result.Set(i, true); 
                my_num >>= 1; 
            } 
            return Result; 
        } 

		/// <summary>
		/// Each byte is written as uppercase hex without zero padding, so {0x01, 0x0A} gives "1A";
		/// null gives an empty string.
		/// </summary>
		public static string ByteArrayToString(byte[] MsgId)
		{
			if (MsgId == null) return string.Empty;
			int Count = MsgId.Length;
			string Result = string.Empty;
			for (int i = 0; i < Count; i++)
			{
				Result += MsgId[i].ToString("X");
			}
			return Result;
		}

		/// <summary>
		/// Great-circle distance on a sphere of radius 6372.795 km, each point given longitude
		/// first; decimal inputs go through double for the trigonometry. Using atan2 of the cross
		/// and dot terms keeps the angle accurate for both very close and nearly opposite points.
		/// Two equator points one degree apart give 0.017453 radians, about 111.23 km.
		/// </summary>
		public static decimal SegmentLength(decimal dLongX, decimal dLatX, decimal dLongY, decimal dLatY)
		{
			decimal Result = 0;
			// перевели в радианы
			double lat1 = Convert.ToDouble(ToRadian(dLatX));
			double lat2 = Convert.ToDouble(ToRadian(dLatY));
			double long1 = Convert.ToDouble(ToRadian(dLongX));
			double long2 = Convert.ToDouble(ToRadian(dLongY));

			// косинусы и синусы широт и разницы долгот
			double cl1 = Math.Cos(lat1);
			double cl2 = Math.Cos(lat2);
			double sl1 = Math.Sin(lat1);
			double sl2 = Math.Sin(lat2);
			double delta = long2 - long1;

			// вычисления длины большого круга
			double y = cl2 * Math.Sin(delta);
			double x = cl1 * sl2 - sl1 * cl2 * Math.Cos(delta);
			double z = sl1 * sl2 + cl1 * cl2 * Math.Cos(delta);
			double angle = Math.Atan2(Math.Sqrt(y*y + x*x), z); // угол из формулы

			// перевели длину дуги в километры
			Result = Convert.ToDecimal(angle) * 6372.795M; 
			return Result;
		}
		public static double SegmentLengthD(double dLongX, double dLatX, double dLongY, double dLatY)
		{
			double Result = 0;
			// перевели в радианы
			double lat1 = ToRadianD(dLatX);
			double lat2 = ToRadianD(dLatY);
			double long1 = ToRadianD(dLongX);
			double long2 = ToRadianD(dLongY);

			// косинусы и синусы широт и разницы долгот
			double cl1 = Math.Cos(lat1);
			double cl2 = Math.Cos(lat2);
			double sl1 = Math.Sin(lat1);
			double sl2 = Math.Sin(lat2);
			double delta = long2 - long1;

			// вычисления длины большого круга
			double y = cl2 * Math.Sin(delta);
			double x = cl1 * sl2 - sl1 * cl2 * Math.Cos(delta);
			double z = sl1 * sl2 + cl1 * cl2 * Math.Cos(delta);
			double angle = Math.Atan2(Math.Sqrt(y*y + x*x), z); // угол из формулы

			// перевели длину дуги в километры
			Result = angle * 6372.795; 
			return Result;
		}

		/// <summary>
		/// c1 projects begin-to-point onto the segment: zero or less means BeginPoint is nearest,
		/// at least the squared length c2 means EndPoint, otherwise the foot lies at fraction
		/// c1/c2. A zero-length segment gives c1 = 0 and returns early, so c2 is never zero at the
		/// division. Segment (0,0)-(4,0), point (2,3): c1=8, c2=16, fraction 0.5, nearest (2,0),
		/// distance 3.
		/// </summary>
		public static decimal DistancePointToSegment(NavigatorPoint xPoint, NavigatorSegment xSegment)
		{
			NavigatorVector sv = xSegment.Vector;
			NavigatorVector wv = new NavigatorVector(xSegment.BeginPoint, xPoint);
			decimal c1 = ScalarMultiply(wv, sv);
			if (decimal.Compare(c1, 0) <= 0) 
			{
				return DistancePointToPoint(xPoint, xSegment.BeginPoint);
			}
			decimal c2 = ScalarMultiply(sv, sv);
			if (decimal.Compare(c2, c1) <= 0)
			{
				return DistancePointToPoint(xPoint, xSegment.EndPoint);
			}
			decimal b = decimal.Divide(c1, c2);
			NavigatorPoint NearestPoint = xSegment.BeginPoint.Add(sv.Multiply(b));
			return DistancePointToPoint(xPoint, NearestPoint);
		}
		public static decimal DistancePointToPoint(NavigatorPoint xFromPoint, NavigatorPoint xToPoint)
		{
			NavigatorVector v = new NavigatorVector(xFromPoint, xToPoint);
			return v.Length;
		}
		public static decimal ScalarMultiply(NavigatorVector v, NavigatorVector w)
		{
			return decimal.Add(decimal.Multiply(v.X, w.X), decimal.Multiply(v.Y, w.Y));
		}
	}
}
