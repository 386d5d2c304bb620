/*
 * Orders items by the date and time written before the first "||||" in each item's ToString text,
 * for sorting lists of such strings.
 */
using System;
using System.Collections;

namespace MelraNor
{
	/// <summary>
	/// Summary description for AlarmCompare.
	/// </summary>
	public class AlarmCompare : IComparer 
	{
		#region Framework Implementation
		int IComparer.Compare(object x, object y)
		{
			// With RemoveEmptyEntries, a leading "||||" is skipped; text without the separator is
			// parsed whole, and unparseable text makes Convert.ToDateTime throw.
			string[] dateTime1 = x.ToString().Split(new string[] {"||||"},StringSplitOptions.RemoveEmptyEntries);
			string[] dateTime2 = y.ToString().Split(new string[] {"||||"},StringSplitOptions.RemoveEmptyEntries);
			if (Convert.ToDateTime(dateTime1[0]) == Convert.ToDateTime(dateTime2[0]))
			{
				return 0;
			}
			else if(Convert.ToDateTime(dateTime1[0]) < Convert.ToDateTime(dateTime2[0]))
			{
				return -1;
			}
			else
			{
				return 1;
			}
		}
		#endregion
	}
}
