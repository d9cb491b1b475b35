/*
 * A 2-D displacement in decimal components, built directly or as end minus start of two points.
 * Length takes the square root in double and converts back, so it carries double precision rather
 * than decimal precision.
 */
using System;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
	public class NavigatorVector
	{
		public decimal X;
		public decimal Y;
		public decimal Length
		{
			get
			{
				return new decimal(Math.Sqrt(decimal.ToDouble(decimal.Add(
										decimal.Multiply(X, X), 
										decimal.Multiply(Y, Y)))));
			}
		}
		public NavigatorVector()
		{
			X = 0;
			Y = 0;
		}
		public NavigatorVector(decimal vx, decimal vy)
		{
			X = vx;
			Y = vy;
		}
		public NavigatorVector(NavigatorPoint xBegin, NavigatorPoint xEnd)
		{
			X = decimal.Subtract(xEnd.X, xBegin.X);
			Y = decimal.Subtract(xEnd.Y, xBegin.Y);
		}
		public NavigatorVector(NavigatorVector xOriginal)
		{
			X = xOriginal.X;
			Y = xOriginal.Y;
		}
		public NavigatorVector Multiply(decimal coef)
		{
			return new NavigatorVector(decimal.Multiply(X, coef), decimal.Multiply(Y, coef));
		}
	}
}
