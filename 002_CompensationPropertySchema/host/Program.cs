// The host's part that BizTalk Server plays: hands a LeaveApp message to an orchestration through the
// engine stand-in in stubs/, and prints what became of the instance.
using System;
using System.Xml;
using Microsoft.BizTalk.XLANGs.BTXEngine;

namespace LeaveHost
{
	public class Program
	{
		static int Main(string[] args)
		{
			if (args.Length != 2)
			{
				Console.WriteLine("usage: LeaveHost.exe Compensate|ParallelCompensate LeaveApp.xml");
				return 2;
			}
			string outcome = Run(args[0], args[1]);
			Console.WriteLine(outcome);
			return outcome == "completed" ? 0 : 1;
		}

		// Runs the orchestration named (Compensate or ParallelCompensate) on the LeaveApp file.
		public static string Run(string orchestration, string leaveAppFile)
		{
			XmlDocument message = new XmlDocument();
			message.Load(leaveAppFile);
			Type type = typeof(Compensation.LeaveApp).Assembly.GetType("Compensation." + orchestration, true);
			BTXService instance = BTXService.Activate(type, message);
			if (instance == null)
				return "not activated";
			if (instance.SuspendedError != null)
				return "suspended: " + instance.SuspendedError.Message;
			return instance.IsCompleted ? "completed" : "waiting";
		}
	}
}
