/*
 * Turns premium extras into a table rating class. The flat extras divided by base premium, plus
 * the percent extra, are rounded by RoundC and capped at 5 (500%). A result of 150% or more gives
 * ceil((pct - 125) / 25), above 100% gives 1, and anything else gives 0. Example: a rounded ratio
 * of 2.0 is 200% and gives 3; the cap makes 15 the largest result. With bAdjust, the permanent
 * flat extra is divided by 10 first.
 */
using NISetLib;
using System.Runtime.InteropServices;
using NSEngine;
using NSGUIOutput;
using NSOutput;

namespace zenravex
{
    internal unsafe partial class Module1
    {

        internal static short CalcTableRating(double dPctExtra, double dBasePremium, double dPermFlatExtraPremium, double dTempFlatExtraPremium, [MarshalAs(UnmanagedType.U1)] bool bAdjust)
        {
            double ddUpdated;
            double ddRR;
            double ddRRpct;
            double ddExtraFactor;

            ddExtraFactor = dPctExtra / 100.0;
            if (bAdjust)
            {
                ddUpdated = 10.0;
            }
            else
            {
                ddUpdated = 1.0;
            }
            ddRR = RoundC(dPermFlatExtraPremium / dBasePremium / ddUpdated + ddExtraFactor + dTempFlatExtraPremium / dBasePremium);
            double DD7;
            DD7 = ((ddRR < 5.0) ? ddRR : 5.0);
            ddRRpct = DD7 * 100.0;
            if (ddRRpct >= 150.0)
            {
                return (short)CeilD((ddRRpct - 125.0) / 25.0);
            }
            else if (ddRRpct > 100.0)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

    }
}
