/*
 * Keeps one open Npgsql connection and runs SQL on it inside named transactions that nest. The
 * outermost BeginTransaction starts a real transaction, and deeper ones become savepoints named by
 * their depth; committing or rolling back a name closes that level and every level opened after
 * it. Fill, Query, Execute and Scalar build commands through Command and run them through Guarded,
 * which wraps each statement in a savepoint of its own while a transaction is open. Transaction
 * calls report failure as a Result, while statement failures are rethrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Npgsql;

namespace Welririx.Core.Data
{
	/// <summary>One "@name" parameter of an SQL statement.</summary>
	public class DBParameter
	{
		public string Name { get; private set; }
		public object Value { get; private set; }
		public DbType? Type { get; private set; }

		public DBParameter(string name, object value)
		{
			Name = name;
			Value = value;
		}

		public DBParameter(string name, object value, DbType type) : this(name, value)
		{
			Type = type;
		}
	}

	public class DBParameterCollection : IEnumerable<DBParameter>
	{
		private readonly List<DBParameter> _list = new List<DBParameter>();

		public void Add(DBParameter parameter) { _list.Add(parameter); }
		public IEnumerator<DBParameter> GetEnumerator() { return _list.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
	}

	/// <summary>
	/// The database connection of one signed-in user. Named transactions nest: the outermost
	/// BeginTransaction opens a transaction, inner ones are savepoints. Inside a transaction every
	/// statement runs under its own savepoint, so a failed statement leaves the transaction usable.
	/// </summary>
	public class CDBProvider : IDisposable
	{
		private readonly NpgsqlConnection _connection;
		private NpgsqlTransaction _transaction;
		private readonly List<string> _names = new List<string>();
		private int _savepoint;

		public CDBProvider(string connectionString)
		{
			_connection = new NpgsqlConnection(connectionString);
			_connection.Open();
		}

		public int GetInt(object value)
		{
			return Welririx.Core.Converter.CastToInt(value);
		}

		public Result BeginTransaction(string name)
		{
			try
			{
				// The savepoint is named by the level the new name is about to take: with ["A"]
				// open, BeginTransaction("B") issues SAVEPOINT wx_tran_1, and "B" lands at index
				// 1, the level that CommitTransaction and RollBackTransaction compute again later.
				if (_transaction == null)
					_transaction = _connection.BeginTransaction();
				else
					Run("SAVEPOINT " + SavepointOf(_names.Count));
				_names.Add(name);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2034, ResultSeverity.Error, ex);
			}
		}

		public Result CommitTransaction(string name)
		{
			// LastIndexOf picks the innermost level when a name repeats. A name that is not open
			// is a no-op that still reports success.
			int i = _names.LastIndexOf(name);
			if (i < 0) return Result.Success;
			try
			{
				if (i == 0)
				{
					_names.Clear();
					// The field and the names are cleared before Commit, so a failing Commit still
					// leaves the provider outside any transaction.
					NpgsqlTransaction t = _transaction;
					_transaction = null;
					t.Commit();
				}
				else
				{
					Run("RELEASE SAVEPOINT " + SavepointOf(i));
					// Releasing a savepoint also releases the ones set after it, so the inner
					// names are dropped with it.
					_names.RemoveRange(i, _names.Count - i);
				}
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2035, ResultSeverity.Error, ex);
			}
		}

		public Result RollBackTransaction(string name)
		{
			int i = _names.LastIndexOf(name);
			if (i < 0) return Result.Success;
			try
			{
				if (i == 0)
				{
					_names.Clear();
					NpgsqlTransaction t = _transaction;
					_transaction = null;
					t.Rollback();
				}
				else
				{
					// ROLLBACK TO keeps the savepoint itself, so it is released next, which also
					// discards any inner savepoints.
					Run("ROLLBACK TO SAVEPOINT " + SavepointOf(i));
					Run("RELEASE SAVEPOINT " + SavepointOf(i));
					_names.RemoveRange(i, _names.Count - i);
				}
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(2036, ResultSeverity.Error, ex);
			}
		}

		private static string SavepointOf(int level)
		{
			return "wx_tran_" + level;
		}

		private void Run(string sql)
		{
			using (NpgsqlCommand cmd = new NpgsqlCommand(sql, _connection, _transaction))
				cmd.ExecuteNonQuery();
		}

		private NpgsqlCommand Command(string sql, IEnumerable<DBParameter> parameters)
		{
			NpgsqlCommand cmd = new NpgsqlCommand(sql, _connection, _transaction);
			if (parameters != null)
			{
				foreach (DBParameter p in parameters)
				{
					// A leading '@' or ':' is stripped, so "@id" binds as "id". A null value is
					// sent as DBNull.
					NpgsqlParameter np = new NpgsqlParameter(p.Name.TrimStart('@', ':'), p.Value ?? DBNull.Value);
					if (p.Type.HasValue) np.DbType = p.Type.Value;
					// These overrides run after any explicit type. A char goes as a one-character
					// string, and an enum goes as its integer value.
					if (p.Value is char) { np.Value = p.Value.ToString(); np.DbType = DbType.String; }
					if (p.Value is Enum) np.Value = Convert.ToInt32(p.Value);
					cmd.Parameters.Add(np);
				}
			}
			return cmd;
		}

		/// <summary>Runs one statement; inside a transaction under a savepoint of its own.</summary>
		private T Guarded<T>(Func<T> action)
		{
			if (_transaction == null) return action();
			// The counter only grows for the life of the provider, so each statement savepoint
			// name is new on this connection.
			string sp = "wx_stmt_" + (++_savepoint);
			Run("SAVEPOINT " + sp);
			try
			{
				T value = action();
				Run("RELEASE SAVEPOINT " + sp);
				return value;
			}
			catch
			{
				// Rolling back to the statement's savepoint undoes only the failed statement and
				// keeps the enclosing transaction usable before the exception is rethrown.
				Run("ROLLBACK TO SAVEPOINT " + sp);
				Run("RELEASE SAVEPOINT " + sp);
				throw;
			}
		}

		/// <summary>Runs a statement and fills a data set with what it returns.</summary>
		public DataSet Fill(string sql, IEnumerable<DBParameter> parameters)
		{
			return Guarded(() =>
			{
				DataSet ds = new DataSet();
				using (NpgsqlCommand cmd = Command(sql, parameters))
				using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd))
					da.Fill(ds);
				return ds;
			});
		}

		public DataTable Query(string sql, IEnumerable<DBParameter> parameters)
		{
			DataSet ds = Fill(sql, parameters);
			// A statement that returns no result set gives an empty table, not null.
			return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
		}

		public int Execute(string sql, IEnumerable<DBParameter> parameters)
		{
			return Guarded(() =>
			{
				using (NpgsqlCommand cmd = Command(sql, parameters))
					return cmd.ExecuteNonQuery();
			});
		}

		public object Scalar(string sql, IEnumerable<DBParameter> parameters)
		{
			return Guarded(() =>
			{
				using (NpgsqlCommand cmd = Command(sql, parameters))
					return cmd.ExecuteScalar();
			});
		}

		public void Dispose()
		{
			// An open transaction is rolled back, not committed, when the provider is disposed.
			if (_transaction != null) { _transaction.Rollback(); _transaction = null; }
			_connection.Dispose();
		}
	}
}
