/*
 * Holds risk-summary figures as static fields: four UTC timestamps, plus counts of system,
 * database and risky domains and of scan tests, each count with an Avg counterpart.
 */
using System;

namespace JalmeNix
{
    static class Risk
    {
        /// <summary>
        /// Each date is read from the clock on its own when Risk is first initialized, so the four
        /// values may differ by a few ticks.
        /// </summary>
        public static DateTime domainDateFirst              = DateTime.Now.ToUniversalTime();
        public static DateTime domainDateLast              = DateTime.Now.ToUniversalTime();
        public static DateTime gridDateFirst = DateTime.Now.ToUniversalTime();
        public static DateTime gridDateLast = DateTime.Now.ToUniversalTime();

        public static int countSystemDomains        = 0;
        public static long countDBDomains        = 0;
        public static int countRiskyDomains         = 0;
        public static int countScanTests            = 0;
        public static int countSystemDomainsAvg     = 0;
        public static long countDBDomainsAvg     = 0;
        public static int countRiskyDomainsAvg      = 0;
        public static int countScanTestsAvg         = 0;
    }
}
