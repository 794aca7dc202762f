/*
 * Converts a DateTime into separate unsigned fields for seconds through year through an implicit
 * operator, so a DateTime can be assigned wherever a ZipDateTimeInfo is expected.
 */
using System;
using System.IO.Compression;

namespace OrganicBit.Zip {
	#region ZipDateTimeInfo struct
	//-------------------------------------------------------------------------
	// Internal structure for date and time conversion
	//-------------------------------------------------------------------------
	internal struct ZipDateTimeInfo {
		public UInt32 Seconds;
		public UInt32 Minutes;
		public UInt32 Hours;
		public UInt32 Day;
		public UInt32 Month;
		public UInt32 Year;

		public static implicit operator ZipDateTimeInfo(DateTime date) {
			ZipDateTimeInfo result = new ZipDateTimeInfo();

			result.Seconds = (UInt32)date.Second;
			result.Minutes = (UInt32)date.Minute;
			result.Hours = (UInt32)date.Hour;
			result.Day = (UInt32)date.Day;
			// Month is zero-based here: January becomes 0 and December 11, while every other field
			// is copied unchanged.
			result.Month = (UInt32)(date.Month - 1);
			result.Year = (UInt32)date.Year;

			return result;
		}
	}
	#endregion
}
