/*
 * Static helpers for debug tracing, policy year and month arithmetic, and decimal rounding, used
 * by TaxPolicy.
 */
using System;

namespace CyreTix
{
    public static class TaxUtils
    {
        public static void Trace(TaxSettings settings, string s)
        {
            if (settings.Debug)
                Console.WriteLine(s);
        }

        public static int GetYear(TimeSpan span)
        {
            // Integer division truncates, so 358 days gives (358+7)*4/1461 = 0, or year 1, and 359
            // days gives 1464/1461 = 1, or year 2.
            return (span.Days + 7) * 4 / 1461 + 1;
        }

        public static int GetMonth(TimeSpan span)
        {
            // 53 days gives 240 % 1461 = 240, then 240/120 = month 2, and days 0 to 22 give month
            // 0.
            return (span.Days + 7) * 4 % 1461 / 120;
        }

        public static decimal RoundDown(decimal number, int decimalPlaces)
        {
            // Floors after scaling, so 12.3456 at 2 places gives 12.34, while -12.3456 gives
            // -12.35.
            return (Math.Floor(number * (decimal)Math.Pow(10, decimalPlaces)) / (decimal)Math.Pow(10, decimalPlaces));
        }

        public static decimal RoundUp(decimal number, int decimalPlaces)
        {
            // Ceils after scaling, so 12.3412 at 2 places gives 12.35.
            return (Math.Ceiling(number * (decimal)Math.Pow(10, decimalPlaces)) / (decimal)Math.Pow(10, decimalPlaces));
        }
    }
}
