/*
 * Decodes the state of one guard zone from a packed status word. ParseZoneValue picks a two-bit
 * mask and a shift for the named input. LineGuardZoneValue isolates those two bits and moves them
 * down to bits 0–1. ParseValueState then maps the resulting 0–3 to a LineGuardZoneState.
 */
using System;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
    /// <summary>
    /// Класс работы с сигналами
    /// </summary>
    public static class Signals
    {

        /// <summary>
        /// Получить значение сигнала
        /// </summary>
        /// <param name="PortCode">Код порта</param>
        /// <param name="Current">Входное значение</param>
        /// <returns></returns>
        public static LineGuardZoneState ParseZoneValue(string PortCode, uint Current)
        {
            // These defaults stay in place for any unmatched port code, including null, which a
            // string switch sends to the default branch; a zero mask yields 0 and so reads as
            // Norma.
            UInt32 mask = 0;
            int shiftCount = 0;
            switch (PortCode)
            {
                // Each input owns two adjacent bits: D/INP1 bits 0–1, D/INP2 bits 2–3, D/INP3 bits
                // 4–5, D/INP4 bits 6–7, A/INP1 bits 8–9, A/INP2 bits 10–11. Matching is exact and
                // case-sensitive.
                case "D/INP1":
                    mask = 3;
                    shiftCount = 0;
                    break;
                case "D/INP2":
                    mask = 12;
                    shiftCount = 2;
                    break;
                case "D/INP3":
                    mask = 48;
                    shiftCount = 4;
                    break;
                case "D/INP4":
                    mask = 192;
                    shiftCount = 6;
                    break;
                case "A/INP1":
                    mask = 768;
                    shiftCount = 8;
                    break;
                case "A/INP2":
                    mask = 3072;
                    shiftCount = 10;
                    break;
                default:
                    break;
            }
            return LineGuardZoneValue(mask, shiftCount, Current);
        }


        /// <summary>
        /// Получение значения состояния зоны
        /// </summary>
        /// <param name="Maska">Маска сигнала</param>
        /// <param name="ShiftCount">Величина смещения</param>
        /// <param name="Current"></param>
        /// <returns></returns>
        private static LineGuardZoneState LineGuardZoneValue(UInt32 Maska, int ShiftCount, UInt32 Current)
        {
            // Example with Current = 44 (binary 101100) for D/INP2: 44 & 12 = 12, then 12 >> 2 =
            // 3, which ParseValueState turns into Break. Shifting by zero would leave the value
            // unchanged.
            UInt32 value = ShiftCount > 0 ?
                (Current & Maska) >> ShiftCount :
                Current & Maska;

            return ParseValueState(value);
        }

        /// <summary>
        /// Получение состояния зоны по ее значению
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private static LineGuardZoneState ParseValueState(UInt32 val)
        {
            // A two-bit field can only produce 0 to 3, and each of those has a case, so the
            // initial Norma is the result only for a value outside that range.
            LineGuardZoneState state = LineGuardZoneState.Norma;
            switch (val)
            {
                case 0: state = LineGuardZoneState.Norma; break; // Норма
                case 1: state = LineGuardZoneState.Alarm; break; // Тревога
                case 2: state = LineGuardZoneState.KZ; break; // КЗ
                case 3: state = LineGuardZoneState.Break; break; // Обрыв
            }
            return state;
        }
    }
}
