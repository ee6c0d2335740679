using System;
using System.IO;
using System.Xml;
using Xunit;

namespace LeaveApp.Tests
{
	// Each test hands a LeaveApp message to an orchestration as the host example does, then reads the database.
	public class OrchestrationTests
	{
		// The sample LeaveApp (5 days, 2006-05-10 to 2006-05-14) for the employee given, its dates in the zone
		// given, less the node named.
		private static string Message(int employee, string drop = null, string zone = "")
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LeaveApp.xml"));
			doc.DocumentElement.SelectSingleNode("EmpID").InnerText = employee.ToString();
			// The zone is appended to the date text, e.g. "+05:00". An empty zone leaves the dates
			// as written.
			doc.DocumentElement.SelectSingleNode("LeaveStartDate").InnerText += zone;
			doc.DocumentElement.SelectSingleNode("LeaveEndDate").InnerText += zone;
			if (drop != null)
			{
				XmlNode node = doc.DocumentElement.SelectSingleNode(drop);
				// drop is a path from the root element. A path that matches nothing gives null
				// here and throws.
				node.ParentNode.RemoveChild(node);
			}
			// One file per employee, so theory cases don't overwrite each other's message.
			string path = Path.Combine(Path.GetTempPath(), "LeaveApp-" + employee + ".xml");
			doc.Save(path);
			return path;
		}

		[Theory]
		[InlineData("Compensate", 9101, "")]
		[InlineData("ParallelCompensate", 9102, "+05:00")]
		public void LeaveAvailableIsRecordedAndTakenOffTheBalance(string orchestration, int employee, string zone)
		{
			Db.Employee(employee, 7);

			Assert.Equal("completed", LeaveHost.Program.Run(orchestration, Message(employee, zone: zone)));

			// 7 days less the 5 requested leaves 2.
			Assert.Equal(2, Db.Balance(employee));
			Assert.Equal(1L, Db.Rows(employee));
			// The promoted values arrive typed: EmpID as int, the dates as DateTime, on the day written in any zone.
			Assert.Equal(new DateTime(2006, 05, 10), Db.Scalar("SELECT leave_start_date FROM leave_history WHERE employee_id = @id", employee));
			Assert.Equal(new DateTime(2006, 05, 14), Db.Scalar("SELECT leave_end_date FROM leave_history WHERE employee_id = @id", employee));
		}

		[Theory]
		[InlineData("Compensate", 9103)]
		[InlineData("ParallelCompensate", 9104)]
		public void TooLittleLeaveCompensatesTheInsert(string orchestration, int employee)
		{
			// Four days cannot cover the five requested, so the inserted row must be compensated
			// away and the balance left at 4.
			Db.Employee(employee, 4);

			Assert.Equal("completed", LeaveHost.Program.Run(orchestration, Message(employee)));

			Assert.Equal(4, Db.Balance(employee));
			Assert.Equal(0L, Db.Rows(employee));
		}

		[Fact]
		public void CompensateIsNotActivatedWithoutAStatus()
		{
			Db.Employee(9105, 7);

			Assert.Equal("not activated", LeaveHost.Program.Run("Compensate", Message(9105, "ApproverInfo/Status")));

			Assert.Equal(7, Db.Balance(9105));
			Assert.Equal(0L, Db.Rows(9105));
		}

		[Fact]
		public void AMessageWithoutEmpIDFailsTheInsertScopeAndCompensatesNothing()
		{
			Db.Employee(9106, 7);
			// All rows are counted because a row without EmpID can't be found by employee; the 0
			// is unused.
			object inserted = Db.Scalar("SELECT count(*) FROM leave_history", 0);

			Assert.Equal("completed", LeaveHost.Program.Run("Compensate", Message(9106, "EmpID")));

			Assert.Equal(7, Db.Balance(9106));
			Assert.Equal(inserted, Db.Scalar("SELECT count(*) FROM leave_history", 0));
		}
	}
}
