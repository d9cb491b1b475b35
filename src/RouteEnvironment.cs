/*
 * Loads a route and its ordered areas from a GlobeDataContext in the constructor. It finds the
 * Routes rows for the given element id and takes their ids. It then reads the
 * LINKELEMENT.ROUTE.AREA link elements under that element in LinkElement_ValueInt order, builds an
 * AreaEnvironment for each and leaves out those with spot geometry.
 */
using System.Collections.Generic;
using System.Linq;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
    public class RouteEnvironment
    {
        public int Element_ID = 0;
        public int ID = 0; // родительский ID
        /// <summary>
        /// The constructor sets only Element_ID, ID and theAreas, so Code, Name, StateCode,
        /// StatusCode, Info and OrderSensitive keep these defaults unless assigned elsewhere.
        /// </summary>
        public string Code = "";
        public string Name = "";
        public string StateCode = "";
        public string StatusCode = "";
        public string Info = "";
        public bool OrderSensitive = false;

        /// <summary>
        /// Список участков маршрута
        /// </summary>
        public List<AreaEnvironment> theAreas;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="db"></param>
        /// <param name="RouteElementID"></param>
        /// <param name="theUserName"></param>
        public RouteEnvironment(GlobeDataContext db, int RouteElementID, string theUserName)
        {
            // If no row matches, Element_ID and ID stay 0 and theAreas stays null. If several rows
            // match, each pass overwrites the ids and replaces the list, so the last row wins.
            foreach (Route oRouteDataRow in
                from r in db.Routes
                where r.Element_ID == RouteElementID
                select r)
            {
                Element_ID = oRouteDataRow.Element_ID;
                ID = oRouteDataRow.Route_ID;

                // получаем список путевых точек
                theAreas = new List<AreaEnvironment>();
                // LinkElement_ValueInt sets the order of the areas. ToList runs the query at once,
                // before the loop below builds areas from the results.
                List<LinkElement> theLinks = (
                    from l in db.LinkElements
                    where l.LinkElement_HighID == this.Element_ID
                    && l.LinkElementType.LinkElementType_Code == "LINKELEMENT.ROUTE.AREA"
                    orderby l.LinkElement_ValueInt
                    select l
                    ).ToList();
                foreach (LinkElement theLink in theLinks)
                {
                    // Each linked sub-element becomes an AreaEnvironment built from its element id
                    // and the link's value string.
                    AreaEnvironment theArea = new AreaEnvironment(db, theLink.SubElement.Element_ID, theLink.LinkElement_ValueString);
                    // Because areas with Spot geometry are dropped, theAreas can be shorter than
                    // theLinks while keeping their relative order.
                    if (theArea != null)
                        if (theArea.Geometry != (int)AreaGeometryType.Spot) theAreas.Add(theArea); // скважины не берем
                }
            }
        }
    }
}
