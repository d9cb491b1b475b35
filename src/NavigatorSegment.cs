/*
 * A line segment that copies both endpoints on construction, so it never shares points with its
 * caller. Vector and Length are recomputed from the current endpoints on every read, so changes to
 * BeginPoint or EndPoint show up at once.
 */
namespace Navigator.Brivetia.Services.WSGaltavoReports
{
	public class NavigatorSegment
	{
		public NavigatorPoint BeginPoint;
		public NavigatorPoint EndPoint;

		public NavigatorVector Vector
		{
			get
			{
				return new NavigatorVector(BeginPoint, EndPoint);
			}
		}
		public decimal Length
		{
			get
			{
				return Vector.Length;
			}
		}
		public NavigatorSegment()
		{
			BeginPoint = new NavigatorPoint();
			EndPoint = new NavigatorPoint();
		}
		public NavigatorSegment(NavigatorPoint xBegin, NavigatorPoint xEnd)
		{
			BeginPoint = new NavigatorPoint(xBegin);
			EndPoint = new NavigatorPoint(xEnd);
		}
		public NavigatorSegment(decimal a_x, decimal a_y, decimal b_x, decimal b_y)
		{
			BeginPoint = new NavigatorPoint(a_x, a_y);
			EndPoint = new NavigatorPoint(b_x, b_y);
		}
		public NavigatorSegment(NavigatorSegment xOriginal)
		{
			BeginPoint = new NavigatorPoint(xOriginal.BeginPoint);
			EndPoint = new NavigatorPoint(xOriginal.EndPoint);
		}
	}
}
