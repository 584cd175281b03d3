/*
 * Runs a query through the given provider, or the current user's when it is null, and reports the
 * outcome as a Result instead of throwing.
 */
using System;
using System.Data;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>Runs hand-written SQL on a user's connection.</summary>
	public static class DataServices
	{
		public static Result ExecSQL(CDBProvider provider, string sql, DBParameterCollection parameters, ref DataSet ds)
		{
			try
			{
				ds = (provider ?? ServerApplication.CurrentProvider).Fill(sql, parameters);
				// Zero rows in the first table give NoDataFound, code 30, which still counts as
				// IsSuccess.
				if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count == 0) return Result.NoDataFound;
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2040, ResultSeverity.Error, ex);
			}
		}
	}
}
