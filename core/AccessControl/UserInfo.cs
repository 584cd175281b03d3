using System;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>An employee of the agency: cashiers and supervisors. The component lives in the Resources module.</summary>
	public interface IEmployee : IComponent
	{
		string EmployeeID { get; set; }
		bool IsSupervisor { get; }
	}
}

namespace Welririx.Core.AccessControl
{
	/// <summary>A signed-in user: an employee with a connection of its own.</summary>
	public interface IAccessUser
	{
		string UserID { get; }
		IAccessUser UserInfo { get; }
		Welririx.Resources.IEmployee Employee { get; }
		CDBProvider GetProvider();
		bool HasLicense(string name);
	}

	/// <summary>
	/// Stand-in for the sign-in service: a user is an employee row, signed in without a password.
	/// The licence store is not part of this program, so <see cref="HasLicense"/> always answers no.
	/// </summary>
	public class UserInfo : IAccessUser, IDisposable
	{
		private readonly CDBProvider _provider;
		private Welririx.Resources.IEmployee _employee;

		internal UserInfo(string employeeId, CDBProvider provider)
		{
			UserID = employeeId;
			_provider = provider;
		}

		public string UserID { get; private set; }

		IAccessUser IAccessUser.UserInfo { get { return this; } }

		public Welririx.Resources.IEmployee Employee
		{
			get
			{
				if (_employee == null)
				{
					_employee = (Welririx.Resources.IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", this);
					_employee.EmployeeID = UserID;
				}
				return _employee;
			}
		}

		public CDBProvider GetProvider()
		{
			return _provider;
		}

		/// <summary>The licence check: no licence store is reachable, so every licence is refused.</summary>
		public bool HasLicense(string name)
		{
			return false;
		}

		public void Dispose()
		{
			_provider.Dispose();
		}
	}
}
