using System.Linq;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
    /// <summary>
    /// Тип геометрии участка
    /// </summary>
    public enum AreaGeometryType
    {
        Polygon = 0,
        Spot = 1
    };

    /// <summary>
    /// An area loaded from the database: its element's name, the type the caller gives it and the
    /// border points, in order, that make its polygon.
    /// </summary>
    public class AreaEnvironment
    {
        public string Name = "";
        public string AreaType = "";
        public int Geometry = 0;

        private NavigatorPolygon thePolygon = new NavigatorPolygon();

        public AreaEnvironment(GlobeDataContext db, int AreaElementID, string AreaType)
        {
            this.AreaType = AreaType;

            foreach (Area theArea in db.Areas.Where(a => a.Element_ID == AreaElementID))
            {
                Name = theArea.Element.Element_Name;
                Geometry = theArea.Area_Geometry;

                foreach (BorderPoint thePoint in db.BorderPoints.Where(b => b.Area_ID == theArea.Area_ID).OrderBy(b => b.BorderPoint_Order))
                {
                    thePolygon.thePoints.Add(new NavigatorPoint(thePoint.BorderPoint_X, thePoint.BorderPoint_Y));
                }
                break;
            }
        }

        /// <summary>
        /// An area without border points contains nothing.
        /// </summary>
        public bool Contains(NavigatorPoint thePosition)
        {
            return thePolygon.thePoints.Count > 0 && thePolygon.IsPointInner(thePosition);
        }
    }
}
