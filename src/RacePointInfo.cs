using System;
using Navigator.Brivetia.Services.MoveFunctions;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
    /// <summary>
    /// Тип точки заезда - выезда в заезде
    /// </summary>
    public enum RacePointType
    {
        /// <summary>
        /// Load must stay 0; the other values follow in order.
        /// </summary>
        Load = 0,
        Unload
    };

    /// <summary>
    /// Информация о точке входа\выхода в заезд\выезда
    /// </summary>
    public class RacePointInfo
    {
        public string AreaName = "";
        public MoveAreaItemType Point;
        public DateTime PointTime;
        public RacePointType PointType;


        /// <summary>
        /// Point must not be null; its timestamp becomes the point time.
        /// </summary>
        public RacePointInfo(RacePointType PointType, string AreaName, MoveAreaItemType Point)
        {
            this.PointType = PointType;
            this.AreaName = AreaName;
            this.Point = Point;
            PointTime = Point.Position_DateTime;
        }  
    }
}
