/*
 * Holds an FTP host with its login and password, plus a comparer that treats two configs as equal
 * when their host strings match, ignoring login and password.
 */
using System.Collections.Generic;

namespace ScaleExpertCommon.FTP
{
	public class FTPConfig
	{
		public string DestinationAddres { get; set; }
		public string Login { get; set; }
		public string Password { get; set; }

		public class FTPConfigEqualityComparer : IEqualityComparer<FTPConfig>
		{
			public bool Equals(FTPConfig x, FTPConfig y)
			{
				return x.DestinationAddres.Equals(y.DestinationAddres);
			}

			public int GetHashCode(FTPConfig obj)
			{
				return obj.DestinationAddres.GetHashCode();
			}
		}
	}
}
