/*
 * Field type codes in two runs, 0 through 14 and 247 through 255, with no members in between, so
 * casting any other number gives an unnamed value.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace System.Data.MySqlClient
{
	public enum _ComFieldType
	{
		comDECIMAL = 0,
		comBYTE = 1,
		comSHORT = 2,
		comLONG = 3,
		comFLOAT = 4,
		comDOUBLE = 5,
		comNULL = 6,
		comTIMESTAMP = 7,
		comLONGLONG = 8,
		comINT24 = 9,
		comDATE = 10,
		comTIME = 11,
		comDATETIME = 12,
		comYEAR = 13,
		comNEWDATE = 14,
		comENUM = 247,
		comSET = 248,
		comTINY_BLOB = 249,
		comMEDIUM_BLOB = 250,
		comLONG_BLOB = 251,
		comBLOB = 252,
		comVAR_STRING = 253,
		comSTRING = 254,
		comGEOMETRY = 255,
	}
}
