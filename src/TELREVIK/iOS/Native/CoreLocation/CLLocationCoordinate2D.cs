/*
 * Holds a latitude and longitude pair as a value type and converts it to and from the JSON text
 * that carries coordinates across the native boundary. _Serialize writes both fields in the
 * invariant culture. _Deserialize accepts either that text or an already parsed dictionary.
 * Equality compares both fields exactly, with no tolerance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using TELREVIK.Utils;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreLocation
{
	public struct CLLocationCoordinate2D
	{
		public double latitude;
		public double longitude;
		
		public CLLocationCoordinate2D (double latitude = 0, double longitude = 0)
		{
			this.latitude = latitude;
			this.longitude = longitude;
		}
		
		public string _Serialize ()
		{
			// The invariant culture keeps '.' as the decimal separator in every locale; for
			// example, (51.5, -0.1) gives {"latitude":51.5,"longitude":-0.1}.
			return "{\"latitude\":" + latitude.ToString (CultureInfo.InvariantCulture) + ",\"longitude\":" + longitude.ToString (CultureInfo.InvariantCulture) + "}";
		}
		
		public static CLLocationCoordinate2D _Deserialize (System.Object json)
		{
			// A missing key throws, and input that is not a dictionary leaves dict null.
			// ChangeType converts whatever numeric type the parser produced into a double.
			Dictionary<string, System.Object> dict = ((json is string) ? Json.Deserialize (json as string) : json) as Dictionary<string, System.Object>;

			double latitudeValue = (double)Convert.ChangeType (dict ["latitude"], typeof(double));
			double longitudeValue = (double)Convert.ChangeType (dict ["longitude"], typeof(double));
			
			return new CLLocationCoordinate2D (latitudeValue, longitudeValue);
		}

		public override string ToString ()
		{
			return string.Format ("(latitude:{0}, longitude:{1})", latitude, longitude);
		}

		public override int GetHashCode ()
		{
			// Shifting the longitude hash means a swapped pair, such as (1, 2) versus (2, 1),
			// usually hashes differently.
			return latitude.GetHashCode () ^ (longitude.GetHashCode () << 2);
		}
		
		public override bool Equals (System.Object other)
		{
			if (!(other is CLLocationCoordinate2D))
				return false;
			
			CLLocationCoordinate2D rhs = (CLLocationCoordinate2D)other;
			
			
			// double.Equals treats NaN as equal to NaN, while the == operator below does not.
			return latitude.Equals (rhs.latitude) && longitude.Equals (rhs.longitude);
		}
		
		public static bool operator == (CLLocationCoordinate2D lhs, CLLocationCoordinate2D rhs)
		{
			return lhs.latitude == rhs.latitude && lhs.longitude == rhs.longitude;
		}
		
		public static bool operator != (CLLocationCoordinate2D lhs, CLLocationCoordinate2D rhs)
		{
			return !(lhs.latitude == rhs.latitude && lhs.longitude == rhs.longitude);
		}
	}
}
