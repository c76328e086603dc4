/*
 * Declares an internal class with no fields and an empty constructor.
 */
using System.Data.SqlClient;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	internal class w_ListProductPhoto
	{
		public w_ListProductPhoto()
		{
		}
	}
}
