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
		bool HasAccess(int accessId);
		bool HaveAccRight(string path);
		bool HaveAccRight(string typePath, string statusPath);
		int GetGroupId(string path, ref Result result);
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

		/// <summary>
		/// True where the access right is granted to this employee and not expired. The blank access
		/// item (1, the null record) guards nothing, so every user holds it.
		/// </summary>
		public bool HasAccess(int accessId)
		{
			return accessId == 1 || AccessRights.HasAccess(_provider, UserID, accessId);
		}

		/// <summary>True where the right that a path of access groups (and item) names is granted.</summary>
		public bool HaveAccRight(string path)
		{
			int id = AccessRights.AccessIdOf(_provider, path);
			return id > 0 && HasAccess(id);
		}

		/// <summary>True where both rights are granted.</summary>
		public bool HaveAccRight(string typePath, string statusPath)
		{
			return HaveAccRight(typePath) && HaveAccRight(statusPath);
		}

		/// <summary>The key of the access group a path names; 0 where there is none.</summary>
		public int GetGroupId(string path, ref Result result)
		{
			try
			{
				return AccessRights.GroupId(_provider, path);
			}
			catch (Exception ex)
			{
				result += new Result(2041, ResultSeverity.Error, ex);
				return 0;
			}
		}

		public void Dispose()
		{
			_provider.Dispose();
		}
	}
}
