/*
 * A polygon held as a vertex list that closes from the last point back to the first. Both copying
 * constructors copy every point, so later edits to the source points leave the polygon unchanged.
 * IsPointInner tests containment by counting edge crossings.
 */
using System.Collections.Generic;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
	public class NavigatorPolygon
	{
		public List<NavigatorPoint> thePoints;

		public NavigatorPolygon()
		{
			thePoints = new List<NavigatorPoint>();
		}
		public NavigatorPolygon(List<NavigatorPoint> xPointList)
		{
			thePoints = new List<NavigatorPoint>();
			foreach (NavigatorPoint xp in xPointList)
			{
				thePoints.Add(new NavigatorPoint(xp));
			}
		}
		public NavigatorPolygon(NavigatorPolygon xOriginal)
		{
			thePoints = new List<NavigatorPoint>();
			foreach (NavigatorPoint xp in xOriginal.thePoints)
			{
				thePoints.Add(new NavigatorPoint(xp));
			}
		}
		public bool IsPointInner(NavigatorPoint navigatorPoint)
		{
			List<decimal> x = new List<decimal>();
			List<decimal> y = new List<decimal>();
 
		foreach (NavigatorPoint np in thePoints)
			{
				x.Add(np.X);
				y.Add(np.Y);
			}
		
		// Repeating the first vertex closes the ring so that edge i always runs to i+1; an empty
		// polygon throws here.
		x.Add(thePoints[0].X);
		y.Add(thePoints[0].Y);

		int i=0, j=0;
			bool c = false;
 
			do
			{
				// An edge counts only when the point's Y is above one end and at or below the
				// other, so horizontal edges never reach the division. Square
				// (0,0),(2,0),(2,2),(0,2) with point (1,1): only the edge at x=2 crosses right of
				// the point, one toggle, so true.
				if ( ((navigatorPoint.Y > y[i]) && (navigatorPoint.Y <= y[i+1])) || ((navigatorPoint.Y > y[i+1]) && (navigatorPoint.Y <= y[i])) )
				{
					if ( (navigatorPoint.X - x[i]) < (navigatorPoint.Y - y[i])*(x[i+1] - x[i])/(y[i+1] - y[i]) )
					{
						c = !c;
					}
				}
				j++;          //  Проверяем пересечение с соседней точкой, начиная со второй (число 1) 
				i = j;    //  и кончая последней, включая первую точку (число 0).
			}while(j <= thePoints.Count-1);
 
		return c;
		}

	}
}
