/*
 * Builds, in garage-number order, a CarEnvironment for each listed car whose element status code
 * is new or work, keeping only cars the per-user access check allows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Navigator.Brivetia.Services.WSGaltavoReports
{
	public class CarEnvironments
	{
		public List<CarEnvironment> theCars;

		public CarEnvironments(GlobeDataContext GlobeDB, UniversalDataContext UniversalDB, string[] GarageNumbers, string UserName)
		{
			theCars = new List<CarEnvironment>();
			foreach (Car c in GlobeDB.Cars.Where(c => GarageNumbers.Contains(c.Car_GarageNumber)).OrderBy(c => c.Car_GarageNumber).Where(c => c.Element.ElementStatus.ElementStatus_Code == "ELEMENTSTATUS.NEW" || c.Element.ElementStatus.ElementStatus_Code == "ELEMENTSTATUS.WORK"))
			{
				// Only a result of exactly 1 adds the car; null or any other value skips it.
				int? Result = GlobeDB.Access_IsElementAvailableExt(c.Element_ID, UserName);
				if (Result != null)
					if (Result.Value == 1)
					{
						theCars.Add(new CarEnvironment(GlobeDB, UniversalDB, c.Element_ID, UserName));
					}
			}
		}
	}
}
