/*
 * Holds one excavator load event as a plain record: the event time, the ZigBee global address, a
 * PositionSphere position and a string flag, each kept in a private field behind a get/set
 * property.
 */
using System;


namespace Navigator.Brivetia.Services.WSGaltavoReports
{
    public class ExcavatorLoadExtType
    {
        DateTime _EventDateTime;
        public DateTime EventDateTime
        {
            get { return _EventDateTime; }
            set { _EventDateTime = value; }
        }
    
        string _ZigBeeGlobalAddress;
        public string ZigBeeGlobalAddress
        {
            get { return _ZigBeeGlobalAddress; }
            set { _ZigBeeGlobalAddress = value; }
        }

        PositionSphere _Position;
        public PositionSphere Position
        {
            get { return _Position; }
            set { _Position = value; }
        }

        string _Flag;
        public string Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }

        /// <summary>
        /// Leaves the strings null and EventDateTime at DateTime.MinValue until set.
        /// </summary>
        public ExcavatorLoadExtType() { }
    }

}
