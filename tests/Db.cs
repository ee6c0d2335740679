using System.Configuration;
using Npgsql;
using Xunit;

// The tests count rows in one shared database: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LeaveApp.Tests
{
	// Reads and sets the rows that a test looks at, in the database that DBLib uses.
	static class Db
	{
		public static object Scalar(string sql, int id)
		{
			using (NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["LeaveDB"].ConnectionString))
			using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
			{
				conn.Open();
				// Every statement gets @id bound, even one that never uses it; callers then pass
				// 0.
				cmd.Parameters.AddWithValue("id", id);
				return cmd.ExecuteScalar();
			}
		}

		// A test's own employee, with no leave history and the days of leave given.
		public static void Employee(int id, int days)
		{
			// Clears the history, then inserts or resets the balance, so a rerun starts from the
			// same state. The VALUES list is positional: id, name, leave_available.
			Scalar("DELETE FROM leave_history WHERE employee_id = @id; " +
				"INSERT INTO employee VALUES (@id, 'Test', " + days + ") " +
				"ON CONFLICT (employee_id) DO UPDATE SET leave_available = " + days, id);
		}

		public static int Balance(int id)
		{
			// Unboxing to int throws when the employee row doesn't exist.
			return (int)Scalar("SELECT leave_available FROM employee WHERE employee_id = @id", id);
		}

		public static long Rows(int id)
		{
			// count(*) comes back as bigint, hence long.
			return (long)Scalar("SELECT count(*) FROM leave_history WHERE employee_id = @id", id);
		}
	}
}
