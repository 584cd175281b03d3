/*
 * Checks that the signed-in user is the supervisor ADMIN and that components can be created by
 * moniker or by interface.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.Cashiering.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartSignsInAndCreatesComponentsByMonikerAndInterface()
		{
			Assert.Equal("ADMIN", Server.User.Employee.EmployeeID);
			Assert.True(Server.User.Employee.IsSupervisor);
			Assert.IsType<VoidReason>(ServerApplication.NewComponent("Welririx.Cashiering.VoidReason", Server.User));
			IVoidReason byInterface = ServerApplication.NewComponent<IVoidReason>();
			Assert.IsType<VoidReason>(byInterface);
			// NewComponent without a user argument takes the current user, which Server.User keeps
			// signed in.
			Assert.Same(Server.User, byInterface.UserInfo);
			// An unknown moniker yields null instead of throwing.
			Assert.Null(ServerApplication.NewComponent("Welririx.Cashiering.NoSuchThing", Server.User));
			Assert.False(Server.User.HasLicense("Billing"));
		}
	}
}
