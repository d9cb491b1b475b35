/*
 * Extends a load with its matching unload: the unload area name and time and the list of positions
 * along the way. It can be built only from an existing LoadEnvironment, and the base copy
 * constructor takes over that load's four values.
 */
using System;
using System.Collections.Generic;
using Navigator.Brivetia.Services.MoveFunctions;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
    public class RaceEnvironment : LoadEnvironment
    {
        string _UnloadAreaName;
        public string UnloadAreaName
        {
            get {return _UnloadAreaName;}
            set { _UnloadAreaName = value; }
        }
        /// <summary>
        /// Starts at DateTime.MinValue until the unload is recorded.
        /// </summary>
        DateTime _UnloadDateTime = new DateTime();
        public DateTime UnloadDateTime
        {
            get { return _UnloadDateTime; }
            set { _UnloadDateTime = value; }
        }

        /// <summary>
        /// Stays null until assigned, because the constructor creates no list.
        /// </summary>
        List<MoveAreaItemType> _Positions;
        public List<MoveAreaItemType> Positions
        {
            get { return _Positions; }
            set { _Positions = value; }
        }
        /// <summary>
        /// Конструктор
        /// </summary>
        public RaceEnvironment(LoadEnvironment theLoad): base(theLoad)
        {
        }
    }
}
