/*
 * Describes one excavator load: the time scanning stopped, the ZigBee address of the excavator
 * module, the driver's position at load time and a motion-on time. The public constructor leaves
 * every value at its default. The protected constructor copies all four values from another
 * instance, so a derived type such as RaceEnvironment can start from an existing load.
 */
using System;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
    public class LoadEnvironment
    {
        /// <summary>
        /// new DateTime() is DateTime.MinValue, the same value an unset DateTime field would hold.
        /// </summary>
        DateTime _ScanStopDateTime = new DateTime();
        public DateTime ScanStopDateTime
        {
            get { return _ScanStopDateTime; }
            set { _ScanStopDateTime = value; }
        }

        /// <summary>
        /// Позиция машиниста в момент загрузки из Sphere
        /// </summary>
        PositionSphere _LoadPosition;
        public PositionSphere LoadPosition
        {
            get { return _LoadPosition; }
            set { _LoadPosition = value; }
        }

        /// <summary>
        /// Код ZigBee-модуля экскаватора
        /// </summary>
        string _ZigBeeGlobalAddress;
        public string ZigBeeGlobalAddress
        {
            get { return _ZigBeeGlobalAddress; }
            set { _ZigBeeGlobalAddress = value; }
        }

        DateTime _MotionOnDateTime;
        public DateTime MotionOnDateTime
        {
            get { return _MotionOnDateTime; }
            set { _MotionOnDateTime = value; }
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        public LoadEnvironment()
        {
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="theLoad"></param>
        protected LoadEnvironment(LoadEnvironment theLoad)
        {
            // Копируем значения
            ScanStopDateTime = theLoad.ScanStopDateTime;
            // Values are copied one by one, so any field added to this class must be copied here
            // too, or derived objects built from a load will lose it; a null theLoad throws
            // NullReferenceException.
            MotionOnDateTime = theLoad.MotionOnDateTime;
            ZigBeeGlobalAddress = theLoad.ZigBeeGlobalAddress;
            LoadPosition = theLoad.LoadPosition;
        }
    }
}
