/*
 * Serializable record of one employee's leave: its dates, reason and type.
 */
using System;

namespace DBLib
{
	[Serializable]
	public class LeaveHistoryData
	{
		public enum Types
		{
			SICK
		}

		public int EmployeeID;
		public DateTime LeaveStartDate;
		public DateTime LeaveEndDate;
		public string LeaveReason;
		/// <summary>
		/// Held as free text; nothing here ties it to Types.
		/// </summary>
		public string LeaveType;
	}
}
