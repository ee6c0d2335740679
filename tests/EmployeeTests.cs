/*
 * These tests run against the live LeaveDB database. One test runs TestBuild's Main with the
 * console redirected and checks the row it reports. The others drive EmployeeUtil for employees
 * 9001 and 9002, whom Db.Employee first resets to a known balance and an empty history.
 */
using System;
using System.IO;
using System.Reflection;
using DBLib;
using Xunit;

namespace LeaveApp.Tests
{
	public class EmployeeTests
	{
		[Fact]
		public void TestBuildRecordsALeaveAndPrintsItsRow()
		{
			long before = Db.Rows(1001);
			StringWriter output = new StringWriter();
			TextWriter stdout = Console.Out;
			TextReader stdin = Console.In;
			Console.SetOut(output);
			// Main gets one empty line to read in place of the keyboard.
			Console.SetIn(new StringReader(Environment.NewLine));
			try
			{
				MethodInfo main = Assembly.Load("TestBuild").GetType("TestLibrary.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
				main.Invoke(null, new object[] { new string[0] });
			}
			finally
			{
				// The real console is restored even if Main throws, so later output is not
				// captured.
				Console.SetOut(stdout);
				Console.SetIn(stdin);
			}

			Assert.StartsWith("Rows = ", output.ToString());
			// The id printed after "Rows = " must name a row belonging to employee 1001.
			int id = int.Parse(output.ToString().Substring("Rows = ".Length).Trim());
			Assert.Equal(before + 1, Db.Rows(1001));
			Assert.Equal(1001, Db.Scalar("SELECT employee_id FROM leave_history WHERE leave_history_id = @id", id));
		}

		private static LeaveHistoryData Leave(int employee, int days)
		{
			LeaveHistoryData leave = new LeaveHistoryData();
			leave.EmployeeID = employee;
			leave.LeaveStartDate = new DateTime(2006, 05, 10);
			// The end is start + days − 1, so the inclusive count equals days; days = −2 gives 7
			// May, a count of −2.
			leave.LeaveEndDate = leave.LeaveStartDate.AddDays(days - 1);
			leave.LeaveType = LeaveHistoryData.Types.SICK.ToString();
			return leave;
		}

		[Fact]
		public void UpdateCountsBothEndDatesAndRefusesMoreDaysThanAreLeftOrAnEndBeforeTheStart()
		{
			Db.Employee(9001, 5);
			EmployeeUtil util = new EmployeeUtil();

			// Six days against a balance of five match no row, so the balance stays at 5.
			Assert.ThrowsAny<Exception>(() => util.UpdateLeaveRecord(Leave(9001, 6)));
			Assert.Equal(5, Db.Balance(9001));
			Assert.ThrowsAny<Exception>(() => util.UpdateLeaveRecord(Leave(9001, -2)));
			Assert.Equal(5, Db.Balance(9001));

			// Exactly the balance is allowed because the check is >=, which leaves 0.
			util.UpdateLeaveRecord(Leave(9001, 5));
			Assert.Equal(0, Db.Balance(9001));
		}

		[Fact]
		public void DeleteByTokenRemovesThatRowAndNoOther()
		{
			Db.Employee(9002, 10);
			EmployeeUtil util = new EmployeeUtil();
			int kept = util.InsertLeaveHistoryRecord(Leave(9002, 1));
			int token = util.InsertLeaveHistoryRecord(Leave(9002, 2));

			// Only the token picks the row, so the other insert, kept, remains.
			util.DeleteEmployeeLeaveHistory(Leave(9002, 2), token);

			Assert.Equal(1L, Db.Rows(9002));
			Assert.Equal(9002, Db.Scalar("SELECT employee_id FROM leave_history WHERE leave_history_id = @id", kept));
		}
	}
}
