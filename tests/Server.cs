using System;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.Cashiering.Tests
{
	/// <summary>Starts the server application from config/ and signs the seeded employee ADMIN in, again whenever another user was signed in since.</summary>
	public static class Server
	{
		private static IAccessUser _user;
		private static readonly Random Rnd = new Random();

		public static IAccessUser User
		{
			get
			{
				if (_user == null || ServerApplication.CurrentUser != _user) _user = ServerApplication.SignIn("ADMIN");
				return _user;
			}
		}

		public static T New<T>(string moniker)
		{
			return (T)ServerApplication.NewComponent(moniker, User);
		}

		/// <summary>A code no other run has used.</summary>
		public static string Code(string prefix)
		{
			lock (Rnd) return prefix + Rnd.Next(0x100000, 0xFFFFFF).ToString("X");
		}
	}
}
