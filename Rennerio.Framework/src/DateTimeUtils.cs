using System;

namespace Rennerio.Framework
{
    public static class DateTimeUtils
    {
        /// <summary>
        /// Seconds from 1970-01-01 UTC to the given moment, as the terminal's time fields take them.
        /// </summary>
        public static long UnixTimeStampFromDateTime(DateTime pData)
        {
            return new DateTimeOffset(pData).ToUnixTimeSeconds();
        }
    }
}
