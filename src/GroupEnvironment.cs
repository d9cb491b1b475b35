/*
 * Loads one group's element details and the routes the user may reach from it, using only the
 * first group whose Element_ID matches. With no match, every field keeps its default and theRoutes
 * stays null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
	public class GroupEnvironment
	{
		public int ID;
		public int Element_ID;
		public string Code;
		public string Name;
		public string StateCode;
		public string StatusCode;
		public string Info;

		public List<RouteEnvironment> theRoutes;
		public GroupEnvironment(GlobeDataContext db, int GroupElementID, string UserName)
		{
			foreach (Group g in db.Groups.Where(a=>a.Element_ID == GroupElementID))
			{
				this.Element_ID = g.Element_ID;
				this.ID = g.Group_ID;
				this.Code = g.Element.Element_Code;
				this.Name = g.Element.Element_Name;
				this.StateCode = g.Element.ElementState.ElementState_Code;
				this.StatusCode = g.Element.ElementStatus.ElementStatus_Code;
				this.Info = g.Element.Element_Info;

				this.theRoutes = new List<RouteEnvironment>();
				foreach (Access_SelectRelationEntitiesByCodeResult r in db.Access_SelectRelationEntitiesByCode(UserName, "ELEMENT.ROUTE", GroupElementID))
				{
					// EnableElement_ID.Value throws InvalidOperationException if a relation row
					// comes back without an id.
					this.theRoutes.Add(new RouteEnvironment(db, r.EnableElement_ID.Value, UserName));
				}
				break;
			}
		}
	}
}
