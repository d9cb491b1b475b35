/*
 * A mutable decimal 2-D point; Add returns a new point moved by a vector and leaves this one
 * unchanged.
 */
namespace Navigator.Brivetia.Services.WSGaltavoReports
{
	public class NavigatorPoint
	{
		public decimal X;
		public decimal Y;

		public NavigatorPoint()
		{
			X = 0;
			Y = 0;
		}
		public NavigatorPoint(decimal dx, decimal dy)
		{
			X = dx;
			Y = dy;
		}
		public NavigatorPoint(NavigatorPoint xOriginal)
		{
			X = xOriginal.X;
			Y = xOriginal.Y;
		}
		public NavigatorPoint Add(NavigatorVector xVector)
		{
			return new NavigatorPoint(decimal.Add(X, xVector.X), decimal.Add(Y, xVector.Y));
		}
	}
}
