using System;
using System.Collections.Generic;
using System.Linq;

namespace System
{
    public static class DateTimeExtensions
    {

        #region Public Methods 
        /// <summary>
        /// Cambia la fecha a formato unix timestamp
        /// </summary>
        /// <param name="t">Fecha que se transformara</param>
        /// <returns>Unix Timestamp</returns>
        public static long ToUnixTimeStamp(this DateTime t)
        {
            // 621355968000000000 is the tick count at 1970-01-01 UTC, and there are 10,000,000
            // ticks per second. Example: 1970-01-02 00:00 UTC gives 86400. Local values are
            // converted to UTC first; the division drops fractions of a second.
            return (t.ToUniversalTime().Ticks - 621355968000000000L) / 10000000L;
        }

        /// <summary>
        /// Comienzo del dia representado por el DateTime
        /// </summary>
        /// <param name="t">El DateTime a utilizar</param>
        /// <returns>DateTime que representa el inicio del dia</returns>
        public static DateTime GetStartOfDay(this DateTime t)
        {
            // Kind is not passed, so the result is Unspecified even when t was Utc or Local.
            return new DateTime(t.Year, t.Month, t.Day, 0, 0, 0, 0);
        }

        /// <summary>
        /// Fin del dia representado por el DateTime
        /// </summary>
        /// <param name="t">El DateTime a utilizar</param>
        /// <returns>DateTime que representa el final del dia</returns>
        public static DateTime GetEndOfDay(this DateTime t)
        {
            // The end of the day is 23:59:59.982, not the last tick, so times after .982 in the
            // same day compare greater than this value.
            return new DateTime(t.Year, t.Month, t.Day, 23, 59, 59, 982);
        }

        /// <summary>
        /// Comienzo del quarter el cual el DateTime indiquen comenzando por dia, mes, quarter
        /// </summary>
        /// <param name="t">El DateTime a utilizar</param>
        /// <returns>DateTime que representa el comienzo del quarter</returns>
        public static DateTime GetStartOfQuarter(this DateTime t)
        {
            return GetStartOfQuarter(t, GetQuarter(t));
        }

        /// <summary>
        /// Fin del quarter el cual el DateTime indiquen comenzando por dia, mes, quarter
        /// </summary>
        /// <param name="t">El DateTime a utilizar</param>
        /// <returns>DateTime que representa el final del quarter</returns>
        public static DateTime GetEndOfQuarter(this DateTime t)
        {
            return GetEndOfQuarter(t, GetQuarter(t));
        }

        /// <summary>
        /// Comienzo del semestre el cual el DateTime indiquen comenzando por dia, mes, quarter, semestre
        /// </summary>
        /// <param name="t">El DateTime a utilizar</param>
        /// <returns>DateTime que representa el comienzo del semestre</returns>
        public static DateTime GetStartOfSemester(this DateTime t)
        {
            return GetStartOfSemester(t, GetSemester(t));
        }

        /// <summary>
        /// Fin del semestre el cual el DateTime indiquen comenzando por dia, mes, quarter, semestre
        /// </summary>
        /// <param name="t">El DateTime a utilizar</param>
        /// <returns>DateTime que representa el final del semestre</returns>
        public static DateTime GetEndOfSemester(this DateTime t)
        {
            return GetEndOfSemester(t, GetSemester(t));
        }

        /// <summary>
        /// Obtiene el Quarter basado en el DateTime
        /// </summary>
        /// <param name="t">El DateTime a utilizar</param>
        /// <returns>El valor entero del quarter donde se encuentra el DateTime</returns>
        public static int GetQuarter(this DateTime t)
        {
            // Maps months 1–3 to 1, 4–6 to 2, 7–9 to 3 and 10–12 to 4; for example, May gives
            // (5-1)/3+1 = 2.
            return ((t.Month - 1 ) / 3 ) + 1;
        }

        /// <summary>
        /// Obtiene el semestre basado en el DateTime
        /// </summary>
        /// <param name="t">El DateTime a utilizar</param>
        /// <returns>El valor entero del semestre donde se encuentra el DateTime</returns>
        public static int GetSemester(this DateTime t)
        {
            // Months 1–6 give 1 and months 7–12 give 2.
            return ((t.Month - 1) / 6) + 1;
        }

        /// <summary>
        /// Agrega la cantidad especificada de quarter a el DateTime
        /// </summary>
        /// <param name="t">El DateTime a utilizar</param>
        /// <param name="value">El numero de quarter a agregar (o restar)</param>
        /// <returns>Un nuevo DateTime</returns>
        public static DateTime AddQuarter(this DateTime t, int value)
        {
            // AddMonths clamps the day, so 30 Nov plus one quarter is 28 or 29 Feb.
            return t.AddMonths(3 * value);
        }

        /// <summary>
        /// Agrega la cantidad especificada de semestres a el DateTime
        /// </summary>
        /// <param name="t">El DateTime a utilizar</param>
        /// <param name="value">El numero de semestres a agregar (o restar)</param>
        /// <returns>Un nuevo DateTime</returns>
        public static DateTime AddSemester(this DateTime t, int value)
        {
            return t.AddMonths(6 * value);
        }

        /// <summary>
        /// Establece el DateTime a el quarter indicado del año del DateTime
        /// </summary>
        /// <param name="t">El DateTime a utilizar</param>
        /// <param name="trimestre">El quarter a establecer</param>
        /// <returns> Nuevo DateTime</returns>
        public static DateTime SetFromQuarter(this DateTime t, int trimestre)
        {
            // Only the year of t is used; trimestre outside 1–4 throws
            // ArgumentOutOfRangeException.
            return GetStartOfQuarter(t, trimestre, t.Year);
        }

        /// <summary>
        /// Establece el DateTime a el quarter y año indicados 
        /// </summary>
        /// <param name="t">El DateTime a utilizar</param>
        /// <param name="trimestre">El quarter a establecer</param>
        /// <param name="year">El año a establecer</param>
        /// <returns> Nuevo DateTime</returns>
        public static DateTime SetFromQuarter(this DateTime t, int trimestre, int year)
        {
            return GetStartOfQuarter(t, trimestre, year);
        }

        /// <summary>
        /// Establece el DateTime al semestre y año indicados
        /// </summary>
        /// <param name="t">El DateTime a utilizar</param>
        /// <param name="semester">El semestre a establecer</param>
        /// <param name="year">El año a establecer</param>
        /// <returns> Nuevo DateTime</returns>
        public static DateTime SetFromSemester(this DateTime t, int semester, int year)
        {
            return GetStartOfSemester(t, semester, year);
        }

        /// <summary>
        /// Valida que el DateTime indicado se encuentra en el quarter actual.
        /// </summary>
        /// <param name="t">El DateTime a utilizar</param>
        /// <returns> Verdadero si se cumple, Falso de lo contrario</returns>
        public static bool IsCurrentQuarter(this DateTime t)
        {
            DateTime now = DateTime.Now;
            // The year must also match, so the same quarter in another year is false.
            return (GetQuarter(t) == GetQuarter(now) && t.Year == now.Year);
        }

        /// <summary>
        /// Comienzo del mes en el cual el DateTime indiquen comenzando por dia
        /// </summary>
        /// <param name="t">El DateTime a utilizar</param>
        /// <returns>DateTime que representa el comienzo del mes</returns>
        public static DateTime GetStartOfMonth(this DateTime t)
        {
            return new DateTime(t.Year, t.Month, 1);
        }

        /// <summary>
        /// Fin del mes en el cual el DateTime indiquen comenzando por dia
        /// </summary>
        /// <param name="t">El DateTime a utilizar</param>
        /// <returns>DateTime que representa el final del mes</returns>
        public static DateTime GetEndOfMonth(this DateTime t)
        {
            // Uses the same 23:59:59.982 end-of-day time as GetEndOfDay.
            return new DateTime(t.Year, t.Month, DateTime.DaysInMonth(t.Year, t.Month), 23, 59, 59, 982);
        }

        /// <summary>
        /// Comienzo del año en el cual se encuentra el DateTime
        /// </summary>
        /// <param name="t">El DateTime a utilizar</param>
        /// <returns>DateTime que representa el comienzo del año</returns>
        public static DateTime GetStartOfYear(this DateTime t)
        {
            return new DateTime(t.Year, 01, 01);
        }

        /// <summary>
        /// Fin del año en el cual se encuentra el DateTime
        /// </summary>
        /// <param name="t">El DateTime a utilizar</param>
        /// <returns>DateTime que representa el final del año</returns>
        public static DateTime GetEndOfYear(this DateTime t)
        {
            return new DateTime(t.Year, 12, 31, 23, 59, 59, 982);
        }

        /// <summary>
        /// A partir del dia actual obtiene el primer dia de la semana especificdo ej: Primer Martes
        /// </summary>
        /// <param name="dt">El DateTime de partida</param>
        /// <param name="day">El dia de la semana a encontrar</param>
        /// <returns>El DateTime con el primer dia encontrado</returns>
        public static DateTime Next(this DateTime dt, DayOfWeek day)
        {
            // On the target weekday the same day is returned, not the one a week later.
            if (dt.DayOfWeek == day)
                return dt.GetStartOfDay();

            // DayOfWeek runs from Sunday = 0 to Saturday = 6. Example: from Friday (5) to Tuesday
            // (2) gives -3, plus 7 = 4 days ahead.
            int offsetDays = day - dt.DayOfWeek;
            if (offsetDays < 0)
                offsetDays += 7;

            return dt.AddDays(offsetDays).GetStartOfDay();
        }

        /// <summary>
        /// A partir del dia actual obtiene el dia de la semana especificdo anterior
        /// </summary>
        /// <param name="dt">El DateTime de partida</param>
        /// <param name="day">El dia de la semana a encontrar</param>
        /// <returns>El DateTime con el primer dia encontrado</returns>
        public static DateTime Previous(this DateTime dt, DayOfWeek day)
        {
            if (dt.DayOfWeek == day)
                return dt.GetStartOfDay();

            // Example: from Tuesday (2) back to Friday (5) gives 3, minus 7 = 4 days back.
            int offsetDays = day - dt.DayOfWeek;
            if (offsetDays > 0)
                offsetDays -= 7;

            return dt.AddDays(offsetDays).GetStartOfDay();
        }

        /// <summary>
        /// Obtiene el final de la semana a partir del DateTime
        /// </summary>
        /// <param name="dt">El DateTime a utilizar</param>
        /// <returns>El DateTime con fin de semana</returns>
        public static DateTime GetEndOfWeek(this DateTime dt)
        {
            // Weeks run Monday to Sunday. The result is the start of Sunday, so Sunday afternoon
            // is later than this value.
            return dt.Next(DayOfWeek.Sunday);
        }

        /// <summary>
        /// Obtiene el final de la semana a partir del DateTime, con un limite de fecha
        /// </summary>
        /// <param name="dt">El DateTime a utilizar</param>
        /// <param name="limitDate">El DateTime tope</param>
        /// <returns>El DateTime con fin de semana</returns>
        public static DateTime GetEndOfWeek(this DateTime dt, DateTime limitDate)
        {
            return GetEndOfWeek(dt, DayOfWeek.Sunday, limitDate);
        }

        /// <summary>
        /// Obtiene el final de la semana a partir del DateTime, con un limite de fecha, y un dia específico como fin de semana
        /// </summary>
        /// <param name="dt">El DateTime a utilizar</param>
        /// <param name="endOfWeek">El dia de fin de semana</param>
        /// <param name="limitDate">El DateTime tope</param>
        /// <returns>El DateTime con fin de semana</returns>
        public static DateTime GetEndOfWeek(this DateTime dt, DayOfWeek endOfWeek, DateTime limitDate)
        {
            DateTime endDate = dt.Next(endOfWeek);
            // Caps the result at limitDate, for example at the end of a reporting period.
            return endDate > limitDate ? limitDate : endDate;
        }

        /// <summary>
        /// Obtiene el principio de la semana a partir del DateTime
        /// </summary>
        /// <param name="dt">El DateTime a utilizar</param>
        /// <returns>El DateTime con principio de semana</returns>
        public static DateTime GetStartOfWeek(this DateTime dt)
        {
            // On a Monday this returns the start of that same day.
            return dt.Previous(DayOfWeek.Monday);
        }

        /// <summary>
        /// Obtiene el principio de la semana a partir del DateTime, con un limite de fecha
        /// </summary>
        /// <param name="dt">El DateTime a utilizar</param>
        /// <param name="limitDate">El DateTime tope</param>
        /// <returns>El DateTime con principio de semana</returns>
        public static DateTime GetStartOfWeek(this DateTime dt, DateTime limitDate)
        {
            return GetStartOfWeek(dt, DayOfWeek.Monday, limitDate);
        }

        /// <summary>
        /// Obtiene el principio de la semana a partir del DateTime, con un limite de fecha, y un dia específico como principio de semana
        /// </summary>
        /// <param name="dt">El DateTime a utilizar</param>
        /// <param name="startOfWeek">El dia de principio de semana</param>
        /// <param name="limitDate">El DateTime tope</param>
        /// <returns>El DateTime con principio de semana</returns>
        public static DateTime GetStartOfWeek(this DateTime dt, DayOfWeek startOfWeek, DateTime limitDate)
        {
            DateTime startDate = dt.Previous(startOfWeek);
            // Raises the result to limitDate when the Monday falls before it.
            return startDate < limitDate ? limitDate : startDate;
        }

        /// <summary>
        /// Obtiene el numero de la semana en el año basado en el DateTime
        /// </summary>
        /// <param name="dt">El DateTime a utilizar</param>
        /// <returns>El numero de la semana</returns>
        public static int GetWeekOfYear(this DateTime dt)
        {
            System.Globalization.Calendar cal = System.Globalization.CultureInfo.CurrentCulture.Calendar;
            // Monday to Wednesday are moved to Thursday of the same week. The Thursday decides the
            // year a week belongs to under ISO 8601 weeks, so for example Monday 29 Dec 2014 gets
            // week 1.
            DayOfWeek day = cal.GetDayOfWeek(dt);
            if (day >= DayOfWeek.Monday && day <= DayOfWeek.Wednesday)
            {
                dt = dt.AddDays(3);
            }
            // Uses the current culture's calendar, but the week rule and first day are fixed here.
            return cal.GetWeekOfYear(dt, System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
        }

        /// <summary>
        /// Valida si el DateTime se encuentra dentro de un rango de fecha 
        /// </summary>
        /// <param name="input">El DateTime a utilizar</param>
        /// <param name="date1">El DateTime menor de inicio</param>
        /// <param name="date2">El DateTime mayor de termino</param>
        /// <returns>Verdader si se cumple la condicion, falso de lo contrario</returns>
        public static bool IsBetween(this DateTime input, DateTime date1, DateTime date2)
        {
            // Both bounds are inclusive, and date1 must be the earlier date or the result is
            // always false.
            return (input >= date1 && input <= date2);
        }

        /// <summary>
        /// En caso de contar con un calendario Fiscal, obtiene la fecha fiscal agregando dos quarters a el DateTime
        /// </summary>
        /// <param name="input">El DateTime a utilizar</param>
        /// <returns>El DateTime con el año fiscal</returns>
        public static DateTime FiscalYearDate(this DateTime input)
        {
            // Adds six months, so the fiscal year is assumed to start six months before the
            // calendar year.
            return input.AddQuarter(2);
        }

        /// <summary>
        /// Valida si el DateTime es un dia laboral (Lunes a Viernes)
        /// </summary>
        /// <param name="date">El DateTime a utilizar</param>
        /// <returns>Verdader si se cumple la condicion, falso de lo contrario</returns>
        public static bool WorkingDay(this DateTime date)
        {
            // Only weekends count as non-working; public holidays count as working days.
            return (date.DayOfWeek != DayOfWeek.Saturday && date.DayOfWeek != DayOfWeek.Sunday);
        }

        /// <summary>
        /// Obtiene todos los dias desde el DateTime inicial al DateTime final agragados a una coleccion
        /// </summary>
        /// <param name="start">Fecha de Inicio</param>
        /// <param name="end">Fecha de Termino</param>
        /// <returns>Retorna un coleccion de DateTime que abarca la totalidad de dias encontrados dentro del rango indicado</returns>
        public static IEnumerable<DateTime> GetAllDates(DateTime start, DateTime end)
        {
            // Steps by whole days from start, keeping its time of day. If end is earlier than
            // start, nothing is returned. If end has an earlier time than start on the final day,
            // that last day is left out.
            for (DateTime currLoopDate = start; currLoopDate <= end; currLoopDate = currLoopDate.AddDays(1))
            {
                yield return currLoopDate;
            }
        }

        /// <summary>
        /// Cuenta todos los dias laborables encontrados desde el DateTime inicial al DateTime final
        /// </summary>
        /// <param name="start">Fecha de Inicio</param>
        /// <param name="end">Fecha de Termino</param>
        /// <returns>Retorna un int con el total de dias laborales</returns>
        public static int GetWorkingDays(DateTime start, DateTime end)
        {
            // Counts inclusively; Saturday to Sunday gives 0, and Monday to Friday gives 5.
            return GetAllDates(start, end).Where(x => x.WorkingDay()).Count();
        }
        #endregion

        #region Private Methods

        private static DateTime GetStartOfQuarter(DateTime t, int trimestre, int year)
        {
            // The range check runs before the switch; the message text is passed as the parameter
            // name.
            if (trimestre < 1 || trimestre > 4)
            {
                throw new ArgumentOutOfRangeException("Trimestre debe estar entre 1 y 4");
            }
            else
            {
                switch (trimestre)
                {
                    case 1:
                        return new DateTime(year, 1, 1, 0, 0, 0, 0);
                    case 2:
                        return new DateTime(year, 4, 1, 0, 0, 0, 0);
                    case 3:
                        return new DateTime(year, 7, 1, 0, 0, 0, 0);
                    case 4:
                        return new DateTime(year, 10, 1, 0, 0, 0, 0);
                    default:
                        throw new ArgumentOutOfRangeException("Trimestre debe estar entre 1 y 4");
                }
            }
        }

        private static DateTime GetStartOfSemester(DateTime t, int semester, int year)
        {
            if (semester < 1 || semester > 2)
            {
                throw new ArgumentOutOfRangeException("Semester debe estar entre 1 y 2");
            }
            else
            {
                switch (semester)
                {
                    case 1:
                        // Semester 1 starts with quarter 1 (January) and semester 2 with quarter 3
                        // (July).
                        return GetStartOfQuarter(t, 1, year);
                    case 2:
                        return GetStartOfQuarter(t, 3, year);
                    default:
                        throw new ArgumentOutOfRangeException("Semester debe estar entre 1 y 2");
                }
            }
        }

        private static DateTime GetStartOfQuarter(DateTime t, int trimestre)
        {
            return GetStartOfQuarter(t, trimestre, t.Year);
        }

        private static DateTime GetEndOfQuarter(DateTime t, int trimestre)
        {
            if (trimestre < 1 || trimestre > 4)
            {
                throw new ArgumentOutOfRangeException("Trimestre debe estar entre 1 y 4");
            }
            else
            {
                switch (trimestre)
                {
                    case 1:
                        // DaysInMonth is called even for months with a fixed length.
                        return new DateTime(t.Year, 3, DateTime.DaysInMonth(t.Year, 3), 23, 59, 59, 982);
                    case 2:
                        return new DateTime(t.Year, 6, DateTime.DaysInMonth(t.Year, 6), 23, 59, 59, 982);
                    case 3:
                        return new DateTime(t.Year, 9, DateTime.DaysInMonth(t.Year, 9), 23, 59, 59, 982);
                    case 4:
                        return new DateTime(t.Year, 12, DateTime.DaysInMonth(t.Year, 12), 23, 59, 59, 982);
                    default:
                        throw new ArgumentOutOfRangeException("Trimestre debe estar entre 1 y 4");
                }
            }
        }

        private static DateTime GetStartOfSemester(DateTime t, int semester)
        {
            return GetStartOfSemester(t, semester, t.Year);
        }

        private static DateTime GetEndOfSemester(DateTime t, int semester)
        {
            if (semester < 1 || semester > 2)
            {
                throw new ArgumentOutOfRangeException("Semester debe estar entre 1 y 2");
            }
            else
            {
                switch (semester)
                {
                    case 1:
                        // Semester 1 ends with quarter 2 (30 June) and semester 2 with quarter 4
                        // (31 December).
                        return GetEndOfQuarter(t, 2);
                    case 2:
                        return GetEndOfQuarter(t, 4);
                    default:
                        throw new ArgumentOutOfRangeException("Semester debe estar entre 1 y 2");
                }
            }
        }

        #endregion
    }

}
