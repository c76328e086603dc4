/*
 * Plain holder for one value definition: id, name and add time.
 */
using System;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class N_SizeDetailValue_Define
	{
		public int SDVFID;
		public string Name;
		public DateTime AddTime;

		public N_SizeDetailValue_Define()
		{}
	}
}
