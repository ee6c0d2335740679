using System;
using DBLib;

namespace TestLibrary
{
	class Program
	{
		static void Main(string[] args)
		{
			try
			{
				LeaveHistoryData leaveData = new LeaveHistoryData();
				leaveData.EmployeeID = 1001;
				leaveData.LeaveStartDate = new DateTime(2006, 05, 10);
				leaveData.LeaveEndDate = new DateTime(2006, 05, 14);
				leaveData.LeaveReason = "Attending my best friends wedding.";
				// LeaveType holds the enum member's name as text, so SICK becomes the string
				// "SICK".
				leaveData.LeaveType = LeaveHistoryData.Types.SICK.ToString();

				EmployeeUtil oEmp = new EmployeeUtil();

				// Prints whatever InsertLeaveHistoryRecord returns after the "Rows = " label.
				Console.WriteLine("Rows = " + oEmp.InsertLeaveHistoryRecord(leaveData));

			}
			catch (Exception ex)
			{
				Console.WriteLine("Exception : " + ex.Message + ex.StackTrace);
			}
			// Runs after success or a caught exception, so the console waits for Enter before
			// closing.
			Console.ReadLine();
		}
	}
}
