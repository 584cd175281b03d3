/*
 * Loads one account's unbilled charges from BILLING.ACCTTRAN into a DataSet table, turning
 * single-letter type codes into LineItemSetupTypeIndicator names. The collection shares
 * AccountTransaction's data store and schema.
 */
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	/// <summary>Account transactions (BILLING.ACCTTRAN).</summary>
	[Serializable]
	public class AccountTransactionCollection : ComponentCollection, IAccountTransactionCollection
	{
		/// <summary>
		/// The record layout of AccountTransaction, handed out as this collection's
		/// UnderlyingDataStore.
		/// </summary>
		private readonly AccountTransaction.AccountTransactionData _data = new AccountTransaction.AccountTransactionData();

		public AccountTransactionCollection()
		{
			m_sTableName = "ACCTTRAN";
		}

		protected override string ChildMoniker { get { return "Welririx.Billing.AccountTransaction"; } }
		public override string SystemLicense { get { return "Billing"; } }
		public override IComponentData UnderlyingDataStore { get { return _data; } }

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			return AccountTransaction.GetSchemaTable(out table);
		}

		/// <summary>
		/// The unbilled charges of an account: its account transactions not yet on a bill line that
		/// still have an unpaid amount, as rows of UNPAIDAMT, DESCRIPTION, TYPEINDICATOR (the name of
		/// the <see cref="LineItemSetupTypeIndicator"/>) and KeyValue (the key of the record charged).
		/// </summary>
		public Result LoadUnBilledCharges(int accountKey, ref DataSet unbilledCharges)
		{
			DataSet ds = null;
			DBParameterCollection parameters = new DBParameterCollection();
			parameters.Add(new DBParameter("@AccountKey", accountKey));
			// LINEITEMKEY <= 1 keeps transactions not yet on a bill line. If the query fails, the
			// result is returned at once and unbilledCharges is left untouched.
			Result result = DataServices.ExecSQL(GetProvider(), "SELECT UNPAIDAMT, DESCRIPTION, TYPEINDICATOR, SOURCEKEY FROM BILLING.ACCTTRAN WHERE ACCOUNTKEY = @AccountKey AND LINEITEMKEY <= 1 AND UNPAIDAMT > 0 ORDER BY ACCTTRANKEY", parameters, ref ds);
			if (!result.IsSuccess) return result;
			DataTable table = new DataTable("UNBILLEDCHARGES");
			table.Columns.Add("UNPAIDAMT", typeof(decimal));
			table.Columns.Add("DESCRIPTION", typeof(string));
			table.Columns.Add("TYPEINDICATOR", typeof(string));
			table.Columns.Add("KeyValue", typeof(int));
			foreach (DataRow row in ds.Tables[0].Rows)
			{
				string code = Convert.ToString(row["TYPEINDICATOR"]);
				// A one-character code whose character value is defined in the enum becomes its
				// name, so "D" gives "DepositCharge". Any other code, including empty or longer
				// ones, passes through unchanged.
				string indicator = code.Length == 1 && Enum.IsDefined(typeof(LineItemSetupTypeIndicator), (int)code[0])
					? ((LineItemSetupTypeIndicator)code[0]).ToString() : code;
				table.Rows.Add(Convert.ToDecimal(row["UNPAIDAMT"]), Convert.ToString(row["DESCRIPTION"]), indicator, Converter.CastToInt(row["SOURCEKEY"]));
			}
			// A caller's DataSet is reused. Calling twice with the same set throws, because a
			// second table named UNBILLEDCHARGES is a duplicate.
			if (unbilledCharges == null) unbilledCharges = new DataSet();
			unbilledCharges.Tables.Add(table);
			return result;
		}
	}
}
