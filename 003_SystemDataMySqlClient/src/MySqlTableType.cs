/*
 * Storage engine names numbered from 1; BerkeleyDB and BDB share 6, so both denote one value.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace System.Data.MySqlClient
{
	public enum MySqlTableType
	{
		MyISAM = 1,
		Merge = 2,
		ISAM = 3,
		Heap = 4,
		InnoDB = 5,
		BerkeleyDB = 6,
		BDB = 6,
	}
}
