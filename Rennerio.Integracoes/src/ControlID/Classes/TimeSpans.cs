/*
 * Builds a time span for a time zone: a start and an end time of day stored as seconds since
 * midnight, a flag per weekday and three holiday flags, each set to 1 or 0. With a route it copies
 * the route's hours, weekdays and holiday choice. Without one, start and end both take the current
 * local time of day and every day and holiday flag is 1.
 */
using Rennerio.Classes;
using System;

namespace Rennerio.Integracoes.ControlID.Classes
{
    public class TimeSpans
    {
        public TimeSpans()
        {
        }

        public TimeSpans(PRO_RotaUniversalDTO rota,TimesZone time)
        {
            DateTimeOffset tI = DateTime.Now;
            DateTimeOffset tF = DateTime.Now;

            // A null route still needs a time zone: time.id.Value throws InvalidOperationException
            // when the id was never filled, as after TimesZone(item).
            if (rota == null)
            {
                // Putting the clock time on 1970-01-01 at zero offset makes ToUnixTimeSeconds
                // return seconds since midnight, from 0 to 86399, which fits in an int.
                tI = new DateTimeOffset(1970, 1, 1, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, TimeSpan.Zero);
                tF = new DateTimeOffset(1970, 1, 1, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, TimeSpan.Zero);

                time_zone_id = time.id.Value;
                start = Convert.ToInt32(tI.ToUnixTimeSeconds());
                end = Convert.ToInt32(tF.ToUnixTimeSeconds());
                sun = 1;
                mon = 1;
                tue = 1;
                wed = 1;
                thu = 1;
                fri = 1;
                sat = 1;
                hol1 = 1;
                hol2 = 1;
                hol3 = 1;
            }
            else
            {
                // Example: HoraInicio 08:30:00 gives 8 * 3600 + 30 * 60 = 30600 and HoraFinal
                // 18:00:00 gives 64800; only Hour, Minute and Second of the route values are read,
                // so their dates are ignored.
                tI = new DateTimeOffset(1970, 1, 1, rota.HoraInicio.Hour, rota.HoraInicio.Minute, rota.HoraInicio.Second, TimeSpan.Zero);
                tF = new DateTimeOffset(1970, 1, 1, rota.HoraFinal.Hour, rota.HoraFinal.Minute, rota.HoraFinal.Second, TimeSpan.Zero);

                time_zone_id = time.id.Value;
                start = Convert.ToInt32(tI.ToUnixTimeSeconds());
                end = Convert.ToInt32(tF.ToUnixTimeSeconds());
                sun = rota.Domingo ? 1 : 0;
                mon = rota.Segunda ? 1 : 0;
                tue = rota.Terca ? 1 : 0;
                wed = rota.Quarta ? 1 : 0;
                thu = rota.Quinta ? 1 : 0;
                fri = rota.Sexta ? 1 : 0;
                sat = rota.Sabado ? 1 : 0;
                // The single Feriados flag sets all three holiday fields to the same value.
                hol1 = rota.Feriados ? 1 : 0;
                hol2 = rota.Feriados ? 1 : 0;
                hol3 = rota.Feriados ? 1 : 0;
            }
        }

        public long time_zone_id { get; set; }
        public int start { get; set; }
        public int end { get; set; }
        public int sun { get; set; }
        public int mon { get; set; }
        public int tue { get; set; }
        public int wed { get; set; }
        public int thu { get; set; }
        public int fri { get; set; }
        public int sat { get; set; }
        public int hol1 { get; set; }
        public int hol2 { get; set; }
        public int hol3 { get; set; }
    }
}
