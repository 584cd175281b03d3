/*
 * Exposes the check, payer-address, comment and linked-record columns of a drawer transaction as
 * properties over the shared _drawerTransactionBaseData row. Each accessor except
 * PaymentDistributions first calls LoadByKey when CanAutoLoad reports the column as loadable, so
 * reading or writing a property can trigger a load of the whole row. Plain string setters compare
 * against the raw incoming value, mark the column dirty on a difference, swap empty input for
 * NullDefault.StringDefault with a null mark, and raise InternalOnPropertyChanged only when
 * something changed. Linked-record properties keep a key column and a child component in step
 * through GetChild, SetChild and RemoveChild, and write a placeholder key when no record is
 * linked.
 */
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.Cashiering
{
	/// <summary>
	/// Class DrawerTransactionBase.
	/// </summary>
	public abstract partial class DrawerTransactionBase : Welririx.Core.Business.Component, IDrawerTransactionBase
	{
		#region Properties
		/// <summary>
		/// Gets or sets the check acc no.
		/// </summary>
		/// <value>The check acc no.</value>
		public virtual string CheckAccNo
		{
			get
			{
				// Lazy load: when CanAutoLoad allows it for CHECKACCNO, LoadByKey fills the data
				// row before the field is read, so the caller gets the fetched value rather than
				// whatever the row held before loading.
				if (CanAutoLoad("CHECKACCNO"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.CHECKACCNO;
			}
			set
			{
				// Loading must come before the comparison below; otherwise the dirty check would
				// run against an unfetched field and could mark a column dirty, or miss a real
				// change.
				if (CanAutoLoad("CHECKACCNO"))
				{
					LoadByKey();
				}
				var isChanged = false;
				// The raw argument is compared before empty values are replaced, so the dirty flag
				// and the notification follow what the caller passed, not what ends up stored.
				if (_drawerTransactionBaseData.CHECKACCNO != value)
				{
					_drawerTransactionBaseData.SetDirty("CHECKACCNO");
					isChanged = true;
				}
				// Empty input, as judged by IsEmptyValue, is not stored as given: the column is
				// marked null and holds NullDefault.StringDefault, which is also what the getter
				// then returns.
				if (IsEmptyValue(value))
				{
					_drawerTransactionBaseData.SetNull("CHECKACCNO");
					_drawerTransactionBaseData.CHECKACCNO = NullDefault.StringDefault;
				}
				else
				{
					_drawerTransactionBaseData.SetNotNull("CHECKACCNO");
					_drawerTransactionBaseData.CHECKACCNO = value;
				}
				// The notification carries the stored value, which for empty input is
				// NullDefault.StringDefault rather than the argument.
				if (isChanged)
				{
					InternalOnPropertyChanged("CHECKACCNO", _drawerTransactionBaseData.CHECKACCNO);
				}
			}
		}
		/// <summary>
		/// Gets or sets the check accountholder name.
		/// </summary>
		/// <value>The check accountholder name.</value>
		public virtual string CheckAccountholderName
		{
			get
			{
				// CheckAccountholderName uses the CHECKNAME column; the property name and column
				// name differ, and every tracking call below must use the column name.
				if (CanAutoLoad("CHECKNAME"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.CHECKNAME;
			}
			set
			{
				if (CanAutoLoad("CHECKNAME"))
				{
					LoadByKey();
				}
				var isChanged = false;
				// Example: stored "A", caller sets "B": CHECKNAME is marked dirty, stored as "B"
				// and notified. Setting "B" again skips SetDirty and the notification, though
				// SetNotNull and the assignment still run.
				if (_drawerTransactionBaseData.CHECKNAME != value)
				{
					_drawerTransactionBaseData.SetDirty("CHECKNAME");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_drawerTransactionBaseData.SetNull("CHECKNAME");
					_drawerTransactionBaseData.CHECKNAME = NullDefault.StringDefault;
				}
				else
				{
					_drawerTransactionBaseData.SetNotNull("CHECKNAME");
					_drawerTransactionBaseData.CHECKNAME = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("CHECKNAME", _drawerTransactionBaseData.CHECKNAME);
				}
			}
		}
		/// <summary>
		/// Gets or sets the check issuing bank.
		/// </summary>
		/// <value>The check issuing bank.</value>
		public virtual string CheckIssuingBank
		{
			get
			{
				// CHECKBANK follows the same load-then-read rule as the other string columns.
				if (CanAutoLoad("CHECKBANK"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.CHECKBANK;
			}
			set
			{
				if (CanAutoLoad("CHECKBANK"))
				{
					LoadByKey();
				}
				var isChanged = false;
				if (_drawerTransactionBaseData.CHECKBANK != value)
				{
					_drawerTransactionBaseData.SetDirty("CHECKBANK");
					isChanged = true;
				}
				// Whether a value counts as empty is decided by IsEmptyValue; any value it does
				// not treat as empty is stored exactly as passed.
				if (IsEmptyValue(value))
				{
					_drawerTransactionBaseData.SetNull("CHECKBANK");
					_drawerTransactionBaseData.CHECKBANK = NullDefault.StringDefault;
				}
				else
				{
					_drawerTransactionBaseData.SetNotNull("CHECKBANK");
					_drawerTransactionBaseData.CHECKBANK = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("CHECKBANK", _drawerTransactionBaseData.CHECKBANK);
				}
			}
		}
		/// <summary>
		/// Gets or sets the check number.
		/// </summary>
		/// <value>The check number.</value>
		public virtual string CheckNumber
		{
			get
			{
				if (CanAutoLoad("CHECKNO"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.CHECKNO;
			}
			set
			{
				if (CanAutoLoad("CHECKNO"))
				{
					LoadByKey();
				}
				var isChanged = false;
				// The string CHECKNO is the key for CanAutoLoad, SetDirty, SetNull, SetNotNull and
				// InternalOnPropertyChanged alike, so all five uses must match for load, dirty,
				// null and notification state to refer to one column.
				if (_drawerTransactionBaseData.CHECKNO != value)
				{
					_drawerTransactionBaseData.SetDirty("CHECKNO");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_drawerTransactionBaseData.SetNull("CHECKNO");
					_drawerTransactionBaseData.CHECKNO = NullDefault.StringDefault;
				}
				else
				{
					_drawerTransactionBaseData.SetNotNull("CHECKNO");
					_drawerTransactionBaseData.CHECKNO = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("CHECKNO", _drawerTransactionBaseData.CHECKNO);
				}
			}
		}
		/// <summary>
		/// Gets or sets the check routing no.
		/// </summary>
		/// <value>The check routing no.</value>
		public virtual string CheckRoutingNo
		{
			get
			{
				if (CanAutoLoad("CHECKROUTINGNO"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.CHECKROUTINGNO;
			}
			set
			{
				if (CanAutoLoad("CHECKROUTINGNO"))
				{
					LoadByKey();
				}
				var isChanged = false;
				// Because the check runs before empty values are replaced, setting an empty value
				// while CHECKROUTINGNO already holds NullDefault.StringDefault still counts as a
				// change whenever the two differ.
				if (_drawerTransactionBaseData.CHECKROUTINGNO != value)
				{
					_drawerTransactionBaseData.SetDirty("CHECKROUTINGNO");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_drawerTransactionBaseData.SetNull("CHECKROUTINGNO");
					_drawerTransactionBaseData.CHECKROUTINGNO = NullDefault.StringDefault;
				}
				else
				{
					_drawerTransactionBaseData.SetNotNull("CHECKROUTINGNO");
					_drawerTransactionBaseData.CHECKROUTINGNO = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("CHECKROUTINGNO", _drawerTransactionBaseData.CHECKROUTINGNO);
				}
			}
		}
		/// <summary>
		/// Gets or sets the checkwriter ID.
		/// </summary>
		/// <value>The checkwriter ID.</value>
		public virtual string CheckwriterID
		{
			get
			{
				if (CanAutoLoad("CHECKID"))
				{
					LoadByKey();
				}
				// A column set empty earlier reads back as NullDefault.StringDefault, not as the
				// value the caller passed.
				return _drawerTransactionBaseData.CHECKID;
			}
			set
			{
				if (CanAutoLoad("CHECKID"))
				{
					LoadByKey();
				}
				var isChanged = false;
				if (_drawerTransactionBaseData.CHECKID != value)
				{
					_drawerTransactionBaseData.SetDirty("CHECKID");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_drawerTransactionBaseData.SetNull("CHECKID");
					_drawerTransactionBaseData.CHECKID = NullDefault.StringDefault;
				}
				else
				{
					_drawerTransactionBaseData.SetNotNull("CHECKID");
					_drawerTransactionBaseData.CHECKID = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("CHECKID", _drawerTransactionBaseData.CHECKID);
				}
			}
		}
		/// <summary>
		/// Gets or sets the city.
		/// </summary>
		/// <value>The city.</value>
		public virtual string City
		{
			get
			{
				if (CanAutoLoad("CITY"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.CITY;
			}
			set
			{
				if (CanAutoLoad("CITY"))
				{
					LoadByKey();
				}
				var isChanged = false;
				if (_drawerTransactionBaseData.CITY != value)
				{
					_drawerTransactionBaseData.SetDirty("CITY");
					isChanged = true;
				}
				// City, Country, PostalCode and State share this setter shape; only the column
				// name changes.
				if (IsEmptyValue(value))
				{
					_drawerTransactionBaseData.SetNull("CITY");
					_drawerTransactionBaseData.CITY = NullDefault.StringDefault;
				}
				else
				{
					_drawerTransactionBaseData.SetNotNull("CITY");
					_drawerTransactionBaseData.CITY = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("CITY", _drawerTransactionBaseData.CITY);
				}
			}
		}
		/// <summary>
		/// Gets or sets the comments.
		/// </summary>
		/// <value>The comments.</value>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				var isChanged = false;
				// As with the other string columns, the dirty flag is set only here, never cleared
				// by this setter.
				if (_drawerTransactionBaseData.COMMENTS != value)
				{
					_drawerTransactionBaseData.SetDirty("COMMENTS");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_drawerTransactionBaseData.SetNull("COMMENTS");
					_drawerTransactionBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_drawerTransactionBaseData.SetNotNull("COMMENTS");
					_drawerTransactionBaseData.COMMENTS = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _drawerTransactionBaseData.COMMENTS);
				}
			}
		}
		/// <summary>
		/// Gets or sets the country.
		/// </summary>
		/// <value>The country.</value>
		public virtual string Country
		{
			get
			{
				if (CanAutoLoad("COUNTRY"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.COUNTRY;
			}
			set
			{
				if (CanAutoLoad("COUNTRY"))
				{
					LoadByKey();
				}
				var isChanged = false;
				if (_drawerTransactionBaseData.COUNTRY != value)
				{
					_drawerTransactionBaseData.SetDirty("COUNTRY");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_drawerTransactionBaseData.SetNull("COUNTRY");
					_drawerTransactionBaseData.COUNTRY = NullDefault.StringDefault;
				}
				else
				{
					_drawerTransactionBaseData.SetNotNull("COUNTRY");
					_drawerTransactionBaseData.COUNTRY = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("COUNTRY", _drawerTransactionBaseData.COUNTRY);
				}
			}
		}
		/// <summary>
		/// Gets or sets the escrow account.
		/// </summary>
		/// <value>The escrow account.</value>
		public virtual Welririx.Resources.IEscrowAccount EscrowAccount
		{
			get
			{
				if (CanAutoLoad("ESCROWACCTKEY"))
				{
					LoadByKey();
				}
				Welririx.Core.Result res = null;
				Welririx.Core.Business.IComponent ret = null;
				// When the key column holds NullDefault.IntDefault, the getter itself writes key 1
				// and marks the column not-null before asking for the child, so even a read
				// changes the row, without a SetDirty call.
				if (_drawerTransactionBaseData.ESCROWACCTKEY == NullDefault.IntDefault)
				{
					_drawerTransactionBaseData.ESCROWACCTKEY = 1;
					_drawerTransactionBaseData.SetNotNull("ESCROWACCTKEY");
				}
				// GetChild fills ret with the child registered under the name EscrowAccount; the
				// code then reads only the first result entry, res[0], to decide how to reconcile
				// keys.
				res = GetChild("Welririx.Resources.EscrowAccount", "EscrowAccount", ref ret, true);
				// Not found: the returned child is given this row's key so both name the same
				// account. Found: the row takes the child's key and InternalOnPropertyChanged
				// fires on every such read, even when the key did not change.
				if (res[0].Code == (long)ResultCode.SuccessLoadByKeyNotFound)
				{
					((Welririx.Resources.IEscrowAccountBase)ret).EscrowAccountKey = _drawerTransactionBaseData.ESCROWACCTKEY;
				}
				else if (ret != null)
				{
					_drawerTransactionBaseData.ESCROWACCTKEY = ((Welririx.Resources.IEscrowAccountBase)ret).EscrowAccountKey;
					InternalOnPropertyChanged("ESCROWACCTKEY", _drawerTransactionBaseData.ESCROWACCTKEY);
				}
				// ret can still be null when GetChild neither found nor created a child; the cast
				// then yields null.
				return (Welririx.Resources.IEscrowAccount)ret;
			}
			set
			{
				if (CanAutoLoad("ESCROWACCTKEY"))
				{
					LoadByKey();
				}
				var isChanged = false;
				// Dirty when clearing a key that is not NullDefault.IntDefault, or when the new
				// account's key differs. Example: stored 42, value with key 42 gives no change;
				// value null gives a change.
				if ((value == null && _drawerTransactionBaseData.ESCROWACCTKEY != NullDefault.IntDefault) || (value != null && _drawerTransactionBaseData.ESCROWACCTKEY != value.EscrowAccountKey))
				{
					_drawerTransactionBaseData.SetDirty("ESCROWACCTKEY");
					isChanged = true;
				}
				// A value whose EscrowAccountKey is 0 is handled like null. Example: stored 42,
				// set null: RemoveChild drops the child, the key becomes 1, the column is dirty
				// and the notification carries 1.
				if (value == null || value.EscrowAccountKey == 0)
				{
					RemoveChild("Welririx.Resources.EscrowAccount", "EscrowAccount");
					_drawerTransactionBaseData.ESCROWACCTKEY = 1;
				}
				else
				{
					// SetChild registers the given account under the same name GetChild uses, so
					// the next read returns this object.
					SetChild("Welririx.Resources.EscrowAccount", "EscrowAccount", value);
					_drawerTransactionBaseData.ESCROWACCTKEY = value.EscrowAccountKey;
				}

				// Unlike the string properties, the key column is marked not-null on every path,
				// including clearing.
				_drawerTransactionBaseData.SetNotNull("ESCROWACCTKEY");

				if (isChanged)
				{
					InternalOnPropertyChanged("ESCROWACCTKEY", _drawerTransactionBaseData.ESCROWACCTKEY);
				}
			}
		}
		/// <summary>
		/// Gets or sets the name of the first.
		/// </summary>
		/// <value>The name of the first.</value>
		public virtual string FirstName
		{
			get
			{
				if (CanAutoLoad("FIRSTNAME"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.FIRSTNAME;
			}
			set
			{
				if (CanAutoLoad("FIRSTNAME"))
				{
					LoadByKey();
				}
				var isChanged = false;
				// FirstName and LastName share the CheckAccNo setter pattern on their own columns.
				if (_drawerTransactionBaseData.FIRSTNAME != value)
				{
					_drawerTransactionBaseData.SetDirty("FIRSTNAME");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_drawerTransactionBaseData.SetNull("FIRSTNAME");
					_drawerTransactionBaseData.FIRSTNAME = NullDefault.StringDefault;
				}
				else
				{
					_drawerTransactionBaseData.SetNotNull("FIRSTNAME");
					_drawerTransactionBaseData.FIRSTNAME = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("FIRSTNAME", _drawerTransactionBaseData.FIRSTNAME);
				}
			}
		}
		/// <summary>
		/// Gets or sets a value indicating whether this instance is payment.
		/// </summary>
		/// <value><c>true</c> if this instance is payment; otherwise, <c>false</c>.</value>
		public virtual bool IsPayment
		{
			get
			{
				if (CanAutoLoad("PAYFLAG"))
				{
					LoadByKey();
				}
				// Only the exact string "Y" reads as true; "N", a null-marked column or any other
				// stored text reads false.
				return _drawerTransactionBaseData.PAYFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("PAYFLAG"))
				{
					LoadByKey();
				}
				var isChanged = false;
				// The bool is encoded as "Y" or "N" before comparing, so the dirty check works on
				// the stored form. Example: stored "N", set true: "N" differs from "Y", so PAYFLAG
				// is marked dirty.
				if (_drawerTransactionBaseData.PAYFLAG != (value ? "Y" : "N"))
				{
					_drawerTransactionBaseData.SetDirty("PAYFLAG");
					isChanged = true;
				}
				// The empty branch marks PAYFLAG null yet still stores "N", so the getter reads
				// false afterwards.
				if (IsEmptyValue(value))
				{
					_drawerTransactionBaseData.SetNull("PAYFLAG");
					_drawerTransactionBaseData.PAYFLAG = "N";
				}
				else
				{
					_drawerTransactionBaseData.SetNotNull("PAYFLAG");
					_drawerTransactionBaseData.PAYFLAG = value ? "Y": "N";
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("PAYFLAG", _drawerTransactionBaseData.PAYFLAG);
				}
			}
		}
		/// <summary>
		/// Gets or sets the name of the last.
		/// </summary>
		/// <value>The name of the last.</value>
		public virtual string LastName
		{
			get
			{
				if (CanAutoLoad("LASTNAME"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.LASTNAME;
			}
			set
			{
				if (CanAutoLoad("LASTNAME"))
				{
					LoadByKey();
				}
				var isChanged = false;
				if (_drawerTransactionBaseData.LASTNAME != value)
				{
					_drawerTransactionBaseData.SetDirty("LASTNAME");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_drawerTransactionBaseData.SetNull("LASTNAME");
					_drawerTransactionBaseData.LASTNAME = NullDefault.StringDefault;
				}
				else
				{
					_drawerTransactionBaseData.SetNotNull("LASTNAME");
					_drawerTransactionBaseData.LASTNAME = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("LASTNAME", _drawerTransactionBaseData.LASTNAME);
				}
			}
		}
		/// <summary>
		/// Gets or sets the miscellaneous issued by.
		/// </summary>
		/// <value>The miscellaneous issued by.</value>
		public virtual string MiscellaneousIssuedBy
		{
			get
			{
				if (CanAutoLoad("MISCISSUED"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.MISCISSUED;
			}
			set
			{
				if (CanAutoLoad("MISCISSUED"))
				{
					LoadByKey();
				}
				var isChanged = false;
				if (_drawerTransactionBaseData.MISCISSUED != value)
				{
					_drawerTransactionBaseData.SetDirty("MISCISSUED");
					isChanged = true;
				}
				// MISCISSUED empty input is stored as NullDefault.StringDefault with a null mark,
				// like the other string columns.
				if (IsEmptyValue(value))
				{
					_drawerTransactionBaseData.SetNull("MISCISSUED");
					_drawerTransactionBaseData.MISCISSUED = NullDefault.StringDefault;
				}
				else
				{
					_drawerTransactionBaseData.SetNotNull("MISCISSUED");
					_drawerTransactionBaseData.MISCISSUED = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("MISCISSUED", _drawerTransactionBaseData.MISCISSUED);
				}
			}
		}
		/// <summary>
		/// Gets or sets the miscellaneous reference number.
		/// </summary>
		/// <value>The miscellaneous reference number.</value>
		public virtual string MiscellaneousReferenceNumber
		{
			get
			{
				if (CanAutoLoad("MISCREFNO"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.MISCREFNO;
			}
			set
			{
				if (CanAutoLoad("MISCREFNO"))
				{
					LoadByKey();
				}
				var isChanged = false;
				if (_drawerTransactionBaseData.MISCREFNO != value)
				{
					_drawerTransactionBaseData.SetDirty("MISCREFNO");
					isChanged = true;
				}
				// MISCREFNO follows the same rules; the notification sends the stored value.
				if (IsEmptyValue(value))
				{
					_drawerTransactionBaseData.SetNull("MISCREFNO");
					_drawerTransactionBaseData.MISCREFNO = NullDefault.StringDefault;
				}
				else
				{
					_drawerTransactionBaseData.SetNotNull("MISCREFNO");
					_drawerTransactionBaseData.MISCREFNO = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("MISCREFNO", _drawerTransactionBaseData.MISCREFNO);
				}
			}
		}
		/// <summary>
		/// Gets or sets the type of the miscellaneous.
		/// </summary>
		/// <value>The type of the miscellaneous.</value>
		public virtual Welririx.Cashiering.IMiscellaneousPaymentType MiscellaneousType
		{
			get
			{
				if (CanAutoLoad("MISCTYPE"))
				{
					LoadByKey();
				}
				Welririx.Core.Result res = null;
				Welririx.Core.Business.IComponent ret = null;
				// Code-keyed form of the linked-record pattern: the sentinel is
				// NullDefault.StringDefault and the placeholder written is a single space " "
				// instead of key 1, again without SetDirty.
				if (_drawerTransactionBaseData.MISCTYPE == NullDefault.StringDefault)
				{
					_drawerTransactionBaseData.MISCTYPE = " ";
					_drawerTransactionBaseData.SetNotNull("MISCTYPE");
				}
				res = GetChild("Welririx.Cashiering.MiscellaneousPaymentType", "MiscellaneousType", ref ret, true);
				// Not found: the returned payment type takes this row's MISCTYPE as its Code.
				// Found: the row takes the type's Code and a notification is raised on every such
				// read.
				if (res[0].Code == (long)ResultCode.SuccessLoadByKeyNotFound)
				{
					((Welririx.Core.Business.IComponentCode)ret).Code = _drawerTransactionBaseData.MISCTYPE;
				}
				else if (ret != null)
				{
					_drawerTransactionBaseData.MISCTYPE = ((Welririx.Core.Business.IComponentCode)ret).Code;
					InternalOnPropertyChanged("MISCTYPE", _drawerTransactionBaseData.MISCTYPE);
				}
				return (Welririx.Cashiering.IMiscellaneousPaymentType)ret;
			}
			set
			{
				if (CanAutoLoad("MISCTYPE"))
				{
					LoadByKey();
				}
				var isChanged = false;
				// Clearing counts as a change only when MISCTYPE is not NullDefault.StringDefault;
				// a new value counts when its Code differs from the stored code.
				if ((value == null && _drawerTransactionBaseData.MISCTYPE != NullDefault.StringDefault) || (value != null && _drawerTransactionBaseData.MISCTYPE != value.Code))
				{
					_drawerTransactionBaseData.SetDirty("MISCTYPE");
					isChanged = true;
				}
				// A Code of "" is treated like null: the child is removed and MISCTYPE receives
				// the single-space placeholder, then is marked not-null below.
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.Cashiering.MiscellaneousPaymentType", "MiscellaneousType");
					_drawerTransactionBaseData.MISCTYPE = " ";
				}
				else
				{
					SetChild("Welririx.Cashiering.MiscellaneousPaymentType", "MiscellaneousType", value);
					_drawerTransactionBaseData.MISCTYPE = value.Code;
				}

				_drawerTransactionBaseData.SetNotNull("MISCTYPE");

				if (isChanged)
				{
					InternalOnPropertyChanged("MISCTYPE", _drawerTransactionBaseData.MISCTYPE);
				}
			}
		}
		/// <summary>
		/// Gets the payment distributions.
		/// </summary>
		/// <value>The payment distributions.</value>
		public virtual Welririx.Cashiering.IPaymentDistributionCollection PaymentDistributions
		{
			get
			{
				// Read-only, and no CanAutoLoad check runs here; this GetChild overload takes an
				// out parameter and no extra flag.
				Core.Business.IComponent ret = null;
				var res = GetChild("Welririx.Cashiering.PaymentDistributionCollection", "PaymentDistributions", out ret);
				// When no stored collection was found, the new collection is given this row's
				// DRWRTRANNO as its DrawerTransaction, so it refers to this transaction's number.
				if (res[0].Code == (long)ResultCode.SuccessLoadByKeyNotFound)
				{
					((Welririx.Cashiering.IPaymentDistributionCollectionBase)ret).DrawerTransaction = _drawerTransactionBaseData.DRWRTRANNO;
				}
				// Returned without a null check; the cast expects the child to implement
				// IPaymentDistributionCollection.
				return (Welririx.Cashiering.IPaymentDistributionCollection)ret;
			}
		}
		/// <summary>
		/// Gets or sets the payment server transaction.
		/// </summary>
		/// <value>The payment server transaction.</value>
		public virtual Welririx.Cashiering.IPaymentServerTransaction PaymentServerTransaction
		{
			get
			{
				if (CanAutoLoad("PAYSERVERTRAN"))
				{
					LoadByKey();
				}
				Welririx.Core.Result res = null;
				Welririx.Core.Business.IComponent ret = null;
				// Same placeholder rule as EscrowAccount: a PAYSERVERTRAN equal to
				// NullDefault.IntDefault becomes 1 and is marked not-null during the read.
				if (_drawerTransactionBaseData.PAYSERVERTRAN == NullDefault.IntDefault)
				{
					_drawerTransactionBaseData.PAYSERVERTRAN = 1;
					_drawerTransactionBaseData.SetNotNull("PAYSERVERTRAN");
				}
				res = GetChild("Welririx.Cashiering.PaymentServerTransaction", "PaymentServerTransaction", ref ret, true);
				if (res[0].Code == (long)ResultCode.SuccessLoadByKeyNotFound)
				{
					((Welririx.Cashiering.IPaymentServerTransactionBase)ret).PaymentServerTransactionKey = _drawerTransactionBaseData.PAYSERVERTRAN;
				}
				else if (ret != null)
				{
					// Copying the child's key back keeps PAYSERVERTRAN equal to the loaded
					// transaction's key; the notification fires even if the value is the same.
					_drawerTransactionBaseData.PAYSERVERTRAN = ((Welririx.Cashiering.IPaymentServerTransactionBase)ret).PaymentServerTransactionKey;
					InternalOnPropertyChanged("PAYSERVERTRAN", _drawerTransactionBaseData.PAYSERVERTRAN);
				}
				return (Welririx.Cashiering.IPaymentServerTransaction)ret;
			}
			set
			{
				if (CanAutoLoad("PAYSERVERTRAN"))
				{
					LoadByKey();
				}
				var isChanged = false;
				if ((value == null && _drawerTransactionBaseData.PAYSERVERTRAN != NullDefault.IntDefault) || (value != null && _drawerTransactionBaseData.PAYSERVERTRAN != value.PaymentServerTransactionKey))
				{
					_drawerTransactionBaseData.SetDirty("PAYSERVERTRAN");
					isChanged = true;
				}
				// A PaymentServerTransactionKey of 0 counts as no link, so the child is removed
				// and the column stores 1, not 0.
				if (value == null || value.PaymentServerTransactionKey == 0)
				{
					RemoveChild("Welririx.Cashiering.PaymentServerTransaction", "PaymentServerTransaction");
					_drawerTransactionBaseData.PAYSERVERTRAN = 1;
				}
				else
				{
					SetChild("Welririx.Cashiering.PaymentServerTransaction", "PaymentServerTransaction", value);
					_drawerTransactionBaseData.PAYSERVERTRAN = value.PaymentServerTransactionKey;
				}

				_drawerTransactionBaseData.SetNotNull("PAYSERVERTRAN");

				if (isChanged)
				{
					InternalOnPropertyChanged("PAYSERVERTRAN", _drawerTransactionBaseData.PAYSERVERTRAN);
				}
			}
		}
		/// <summary>
		/// Gets or sets the postal code.
		/// </summary>
		/// <value>The postal code.</value>
		public virtual string PostalCode
		{
			get
			{
				if (CanAutoLoad("POSTALCODE"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.POSTALCODE;
			}
			set
			{
				if (CanAutoLoad("POSTALCODE"))
				{
					LoadByKey();
				}
				var isChanged = false;
				if (_drawerTransactionBaseData.POSTALCODE != value)
				{
					_drawerTransactionBaseData.SetDirty("POSTALCODE");
					isChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_drawerTransactionBaseData.SetNull("POSTALCODE");
					_drawerTransactionBaseData.POSTALCODE = NullDefault.StringDefault;
				}
				else
				{
					_drawerTransactionBaseData.SetNotNull("POSTALCODE");
					_drawerTransactionBaseData.POSTALCODE = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("POSTALCODE", _drawerTransactionBaseData.POSTALCODE);
				}
			}
		}
		/// <summary>
		/// Gets or sets the reference transaction number.
		/// </summary>
		/// <value>The reference transaction number.</value>
		public virtual Welririx.Cashiering.IDrawerTransaction ReferenceTransactionNumber
		{
			get
			{
				if (CanAutoLoad("REFTRANNO"))
				{
					LoadByKey();
				}
				Welririx.Core.Result res = null;
				Welririx.Core.Business.IComponent ret = null;
				// ReferenceTransactionNumber links to another DrawerTransaction through REFTRANNO,
				// with the same placeholder rule as the other integer-keyed links.
				if (_drawerTransactionBaseData.REFTRANNO == NullDefault.IntDefault)
				{
					_drawerTransactionBaseData.REFTRANNO = 1;
					_drawerTransactionBaseData.SetNotNull("REFTRANNO");
				}
				// The child name ReferenceTransactionNumber is also passed to SetChild and
				// RemoveChild in the setter; all three must match for the getter to see what the
				// setter stored.
				res = GetChild("Welririx.Cashiering.DrawerTransaction", "ReferenceTransactionNumber", ref ret, true);
				if (res[0].Code == (long)ResultCode.SuccessLoadByKeyNotFound)
				{
					((Welririx.Cashiering.IDrawerTransactionBase)ret).TransactionNumber = _drawerTransactionBaseData.REFTRANNO;
				}
				else if (ret != null)
				{
					_drawerTransactionBaseData.REFTRANNO = ((Welririx.Cashiering.IDrawerTransactionBase)ret).TransactionNumber;
					InternalOnPropertyChanged("REFTRANNO", _drawerTransactionBaseData.REFTRANNO);
				}
				return (Welririx.Cashiering.IDrawerTransaction)ret;
			}
			set
			{
				if (CanAutoLoad("REFTRANNO"))
				{
					LoadByKey();
				}
				var isChanged = false;
				if ((value == null && _drawerTransactionBaseData.REFTRANNO != NullDefault.IntDefault) || (value != null && _drawerTransactionBaseData.REFTRANNO != value.TransactionNumber))
				{
					_drawerTransactionBaseData.SetDirty("REFTRANNO");
					isChanged = true;
				}
				// Example: value with TransactionNumber 0 and stored REFTRANNO 7: 7 differs from
				// 0, so the column is dirty; the child is removed and REFTRANNO becomes 1.
				if (value == null || value.TransactionNumber == 0)
				{
					RemoveChild("Welririx.Cashiering.DrawerTransaction", "ReferenceTransactionNumber");
					_drawerTransactionBaseData.REFTRANNO = 1;
				}
				else
				{
					SetChild("Welririx.Cashiering.DrawerTransaction", "ReferenceTransactionNumber", value);
					_drawerTransactionBaseData.REFTRANNO = value.TransactionNumber;
				}

				_drawerTransactionBaseData.SetNotNull("REFTRANNO");

				if (isChanged)
				{
					InternalOnPropertyChanged("REFTRANNO", _drawerTransactionBaseData.REFTRANNO);
				}
			}
		}
		/// <summary>
		/// Gets or sets the register transaction.
		/// </summary>
		/// <value>The register transaction.</value>
		public virtual Welririx.Cashiering.IRegisterTransaction RegisterTransaction
		{
			get
			{
				if (CanAutoLoad("REGTRANNO"))
				{
					LoadByKey();
				}
				Welririx.Core.Result res = null;
				Welririx.Core.Business.IComponent ret = null;
				if (_drawerTransactionBaseData.REGTRANNO == NullDefault.IntDefault)
				{
					_drawerTransactionBaseData.REGTRANNO = 1;
					_drawerTransactionBaseData.SetNotNull("REGTRANNO");
				}
				// RegisterTransaction ties REGTRANNO to a RegisterTransaction child, reconciling
				// keys as EscrowAccount does.
				res = GetChild("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction", ref ret, true);
				if (res[0].Code == (long)ResultCode.SuccessLoadByKeyNotFound)
				{
					((Welririx.Cashiering.IRegisterTransactionBase)ret).RegisterTransactionNumber = _drawerTransactionBaseData.REGTRANNO;
				}
				else if (ret != null)
				{
					_drawerTransactionBaseData.REGTRANNO = ((Welririx.Cashiering.IRegisterTransactionBase)ret).RegisterTransactionNumber;
					InternalOnPropertyChanged("REGTRANNO", _drawerTransactionBaseData.REGTRANNO);
				}
				return (Welririx.Cashiering.IRegisterTransaction)ret;
			}
			set
			{
				if (CanAutoLoad("REGTRANNO"))
				{
					LoadByKey();
				}
				var isChanged = false;
				if ((value == null && _drawerTransactionBaseData.REGTRANNO != NullDefault.IntDefault) || (value != null && _drawerTransactionBaseData.REGTRANNO != value.RegisterTransactionNumber))
				{
					_drawerTransactionBaseData.SetDirty("REGTRANNO");
					isChanged = true;
				}
				// A RegisterTransactionNumber of 0 is treated like null: RemoveChild runs and
				// REGTRANNO is set to 1.
				if (value == null || value.RegisterTransactionNumber == 0)
				{
					RemoveChild("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction");
					_drawerTransactionBaseData.REGTRANNO = 1;
				}
				else
				{
					SetChild("Welririx.Cashiering.RegisterTransaction", "RegisterTransaction", value);
					_drawerTransactionBaseData.REGTRANNO = value.RegisterTransactionNumber;
				}

				_drawerTransactionBaseData.SetNotNull("REGTRANNO");

				if (isChanged)
				{
					InternalOnPropertyChanged("REGTRANNO", _drawerTransactionBaseData.REGTRANNO);
				}
			}
		}
		/// <summary>
		/// Gets or sets the state.
		/// </summary>
		/// <value>The state.</value>
		public virtual string State
		{
			get
			{
				if (CanAutoLoad("STATE"))
				{
					LoadByKey();
				}
				return _drawerTransactionBaseData.STATE;
			}
			set
			{
				if (CanAutoLoad("STATE"))
				{
					LoadByKey();
				}
				var isChanged = false;
				if (_drawerTransactionBaseData.STATE != value)
				{
					_drawerTransactionBaseData.SetDirty("STATE");
					isChanged = true;
				}
				// An empty State is stored as NullDefault.StringDefault with the column marked
				// null.
				if (IsEmptyValue(value))
				{
					_drawerTransactionBaseData.SetNull("STATE");
					_drawerTransactionBaseData.STATE = NullDefault.StringDefault;
				}
				else
				{
					_drawerTransactionBaseData.SetNotNull("STATE");
					_drawerTransactionBaseData.STATE = value;
				}
				// Notification is raised only when the dirty check found a difference, and carries
				// the value actually stored.
				if (isChanged)
				{
					InternalOnPropertyChanged("STATE", _drawerTransactionBaseData.STATE);
				}
			}
		}
		#endregion
	}

}
