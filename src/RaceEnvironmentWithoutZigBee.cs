/*
 * Describes one run whose two ends are plain position records rather than a ZigBee-based load: the
 * load area, time and position, the unload area, time and position, and the list of positions
 * between them. It does not derive from LoadEnvironment and has only a parameterless constructor,
 * so every value is set through the properties after the object is created.
 */
using System;
using System.Collections.Generic;
using Navigator.Brivetia.Services.MoveFunctions;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
    /// <summary>
    /// Заезд экскаватора
    /// </summary>
    public class RaceEnvironmentWithoutZigBee
    {
        // Санстанция погрузки 
        string _LoadAreaName;
        public string LoadAreaName
        {
            get { return _LoadAreaName; }
            set { _LoadAreaName = value; }
        }

        /// <summary>
        /// Starts at DateTime.MinValue until a load time is assigned.
        /// </summary>
        DateTime _LoadDateTime = new DateTime();
        public DateTime LoadDateTime
        {
            get { return _LoadDateTime; }
            set { _LoadDateTime = value; }
        }

        /// <summary>
        /// Kept apart from LoadDateTime, and nothing here keeps the two in step.
        /// </summary>
        MoveAreaItemType _LoadPosition;
        public MoveAreaItemType LoadPosition
        {
            get { return _LoadPosition; }
            set { _LoadPosition = value; }
        }



        // Санстанция разгрузки 
        string _UnloadAreaName;
        public string UnloadAreaName
        {
            get { return _UnloadAreaName; }
            set { _UnloadAreaName = value; }
        }

        /// <summary>
        /// Starts at DateTime.MinValue until an unload time is assigned.
        /// </summary>
        DateTime _UnloadDateTime = new DateTime();
        public DateTime UnloadDateTime
        {
            get { return _UnloadDateTime; }
            set { _UnloadDateTime = value; }
        }

        /// <summary>
        /// Kept apart from UnloadDateTime, and nothing here keeps the two in step.
        /// </summary>
        MoveAreaItemType _UnloadPosition;
        public MoveAreaItemType UnloadPosition
        {
            get { return _UnloadPosition; }
            set { _UnloadPosition = value; }
        }

        /// <summary>
        /// Путь заезда
        /// </summary>
        List<MoveAreaItemType> _Positions;
        /// <summary>
        /// Null until assigned, because the constructor creates no list, so callers must assign one
        /// before adding points.
        /// </summary>
        public List<MoveAreaItemType> Positions
        {
            get { return _Positions; }
            set { _Positions = value; }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public RaceEnvironmentWithoutZigBee()
        {
        }
    }
}
