/*
 * Row storage formats numbered from 1: fixed, dynamic and compressed.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace System.Data.MySqlClient
{
	public enum MySqlRowFormat
	{
		Fixed = 1,
		Dynamic = 2,
		Compressed = 3,
	}
}
