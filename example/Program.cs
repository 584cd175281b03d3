using System;
using Welririx.Cashiering;
using Welririx.Core;
using Welririx.Core.AccessControl;

namespace Welririx.Cashiering.Example
{
	/// <summary>The start: runs the server application from config/, signs ADMIN in and keeps a few code tables.</summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			ServerApplication.Start();
			IAccessUser user = ServerApplication.SignIn(args.Length > 0 ? args[0] : "ADMIN");
			Console.WriteLine("Signed in as " + user.Employee.EmployeeID + (user.Employee.IsSupervisor ? " (supervisor)" : ""));

			string code = "EX" + DateTime.Now.ToString("HHmmss");
			VoidReason reason = (VoidReason)ServerApplication.NewComponent("Welririx.Cashiering.VoidReason", user);
			reason.Code = code;
			reason.Description = "Customer changed their mind";
			Console.WriteLine("Add void reason " + code + ": " + Describe(reason.Add()));

			ICashRegisterType type = ServerApplication.NewComponent<ICashRegisterType>();
			type.Code = code;
			Console.WriteLine("Add cash register type " + code + ": " + Describe(type.Add()));

			CheckValidation bank = (CheckValidation)ServerApplication.NewComponent("Welririx.Cashiering.CheckValidation", user);
			bank.BankName = "First Local Bank";
			bank.BankRoutingNumber = "021000021";
			Console.WriteLine("Add check-validation record: " + Describe(bank.Add()) + ", key " + bank.CheckValidationKey);

			VoidReasonCollection reasons = (VoidReasonCollection)ServerApplication.NewComponent("Welririx.Cashiering.VoidReasonCollection", user);
			reasons.Load();
			Console.WriteLine("Void reasons now stored: " + reasons.Count);

			Console.WriteLine("Delete void reason " + code + ": " + Describe(reason.Delete()));
			return 0;
		}

		private static string Describe(Result r)
		{
			return r.IsSuccess ? "ok" : "failed (" + r.Message + ")";
		}
	}
}
