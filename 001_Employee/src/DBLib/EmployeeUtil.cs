/*
 * Inserts, deducts and deletes leave data in the PostgreSQL database that the LeaveDB connection
 * string names, each call on its own connection from Open and with no shared transaction, so each
 * statement commits alone. The insert returns the new row's id, and passing that id to the delete
 * removes the same row, which undoes the insert. The deduction checks the balance inside its
 * UPDATE, so a short balance changes nothing and throws.
 */
using System;
using System.Configuration;
using Npgsql;

namespace DBLib
{
	[Serializable]
	public class EmployeeUtil
	{
		// Inserts a leave history row and returns its id: the token that undoes it.
		public int InsertLeaveHistoryRecord(LeaveHistoryData leaveData)
		{
			using (NpgsqlConnection conn = Open())
			using (NpgsqlCommand cmd = new NpgsqlCommand(
				"INSERT INTO leave_history (employee_id, leave_start_date, leave_end_date, leave_reason, leave_type) " +
				"VALUES (@id, @start, @end, @reason, @type) RETURNING leave_history_id", conn))
			{
				cmd.Parameters.AddWithValue("id", leaveData.EmployeeID);
				// Only the calendar day is stored, so any time of day in the input is dropped.
				cmd.Parameters.AddWithValue("start", leaveData.LeaveStartDate.Date);
				cmd.Parameters.AddWithValue("end", leaveData.LeaveEndDate.Date);
				// A null reason or type is sent as SQL NULL rather than as a null parameter value.
				cmd.Parameters.AddWithValue("reason", (object)leaveData.LeaveReason ?? DBNull.Value);
				cmd.Parameters.AddWithValue("type", (object)leaveData.LeaveType ?? DBNull.Value);
				// RETURNING makes ExecuteScalar yield the generated id, unboxed here as an int.
				return (int)cmd.ExecuteScalar();
			}
		}

		// Takes the leave days, start and end date both counted, off the employee's available leave.
		public void UpdateLeaveRecord(LeaveHistoryData leaveData)
		{
			// Both ends count: 10 May to 14 May gives 4 + 1 = 5 days, and a single day gives 1.
			int days = (leaveData.LeaveEndDate.Date - leaveData.LeaveStartDate.Date).Days + 1;
			if (days < 1)
			{
				throw new ArgumentException("The leave of employee " + leaveData.EmployeeID + " ends before it starts.");
			}
			using (NpgsqlConnection conn = Open())
			using (NpgsqlCommand cmd = new NpgsqlCommand(
				"UPDATE employee SET leave_available = leave_available - @days " +
				"WHERE employee_id = @id AND leave_available >= @days", conn))
			{
				cmd.Parameters.AddWithValue("days", days);
				cmd.Parameters.AddWithValue("id", leaveData.EmployeeID);
				// The balance check and the deduction are one statement. Zero rows means the
				// balance was short or the id matched nothing, and the balance is left as it was.
				if (cmd.ExecuteNonQuery() == 0)
				{
					throw new Exception("Employee " + leaveData.EmployeeID + " has fewer than " + days + " days of leave available.");
				}
			}
		}

		// Deletes the leave history row that the token names: the compensation of the insert.
		public void DeleteEmployeeLeaveHistory(LeaveHistoryData leaveData, int token)
		{
			using (NpgsqlConnection conn = Open())
			using (NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM leave_history WHERE leave_history_id = @token", conn))
			{
				cmd.Parameters.AddWithValue("token", token);
				cmd.ExecuteNonQuery();
			}
		}

		private static NpgsqlConnection Open()
		{
			// The connection is returned already open, and the caller disposes it.
			NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["LeaveDB"].ConnectionString);
			conn.Open();
			return conn;
		}
	}
}
