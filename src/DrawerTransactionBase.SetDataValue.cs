/*
 * Maps a column name and a boxed value onto the typed fields of _drawerTransactionBaseData for a
 * cashier drawer transaction. SetDataValue upper-cases the name and picks the matching case. When
 * CanAutoLoad allows, it first calls LoadByKey, then checks the value's runtime type. Only on a
 * real change does it mark the field dirty, store it and raise InternalOnPropertyChanged. Every
 * accepted value then sets the field's null flag through SetNull or SetNotNull, as
 * Component.IsEmptyValue decides. A value of the wrong type is not stored and yields an error
 * Result with code 28011, while names not listed here go to the base class.
 */
using System;
using System.Web;


using Welririx.Core;
using Welririx.Core.Business;


namespace Welririx.Cashiering
{
	#region DrawerTransactionBase Component.

	/// <summary>
	/// Auto-generated component class for cashier drawer transaction.
	/// </summary>
	public abstract partial class DrawerTransactionBase : Component, IDrawerTransactionBase
	{
		#region SetDataValue implementation.

		/// <summary>
		/// See base class DataObject for details.
		/// </summary>

		public override Result SetDataValue(string name, object value)
		{
			// Starts as success and is replaced only by a type mismatch in a listed case or by the
			// base call's result, so a call that changes nothing still returns success.
			Result result = Result.Success;

			// Matching ignores case because of ToUpper, so "addby", "AddBy" and "ADDBY" all reach
			// the same case. CanAutoLoad, the error text and the base call all get the name as the
			// caller passed it, not the upper-cased form. A null name throws a
			// NullReferenceException here, before any case runs.
			switch (name.ToUpper())
			{
				// Most cases below follow this pattern: optional load, exact type check, change
				// test, dirty mark, store, notify, then null flag. ADDBY accepts only a string.
				case "ADDBY":
					// The load runs before the comparison, so the new value is compared with
					// whatever the data object holds after LoadByKey. Moving the load below the
					// write would change which value the new one is compared against.
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					// `is String` is false for null. Passing null to clear ADDBY therefore never
					// reaches SetNull; it goes to the error branch, and Convert.ToString of a null
					// object gives an empty string for the message.
					if (value is String)
					{
						// String != compares by value, ordinal and case-sensitive. Writing "Smith"
						// over "smith" counts as a change, while writing the identical text again
						// skips the dirty mark, the store and the event.
						if ((string)value != _drawerTransactionBaseData.ADDBY)
						{
							// SetDirty runs before the assignment, so the field is already marked
							// dirty when InternalOnPropertyChanged fires two lines later.
							_drawerTransactionBaseData.SetDirty("ADDBY");
							_drawerTransactionBaseData.ADDBY = (string)value;
							// The event carries the field value read back after assignment, not
							// the raw argument.
							this.InternalOnPropertyChanged("ADDBY", _drawerTransactionBaseData.ADDBY);
						}

						// This check sits outside the change test, so the null flag is refreshed
						// on every accepted call, even when the value equals the stored one and no
						// event is raised. Component.IsEmptyValue decides what counts as empty.
						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("ADDBY");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						// The field keeps its old value, though any LoadByKey triggered above has
						// already run. The message comes from the local string
						// Component_ErrorInvalidValue and uses the caller's name, the expected
						// type name and the offending value as text.
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// DateTime version of the pattern. DateTime != compares ticks only, so two values
				// with equal ticks but different Kind count as equal and leave ADDDTTM untouched.
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					// A date passed as text is not parsed here. It fails this check and returns
					// 28011 naming System.DateTime.
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _drawerTransactionBaseData.ADDDTTM)
						{
							_drawerTransactionBaseData.SetDirty("ADDDTTM");
							_drawerTransactionBaseData.ADDDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _drawerTransactionBaseData.ADDDTTM);
						}

						// The boxed DateTime, not the stored field, goes to IsEmptyValue, so the
						// flag reflects the argument even when nothing was written.
						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}

					break;

				// ADDRESSLINE1 is a plain string case. An empty string passes the type check and
				// is stored; IsEmptyValue then decides the null flag.
				case "ADDRESSLINE1":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.ADDRESSLINE1)
						{
							_drawerTransactionBaseData.SetDirty("ADDRESSLINE1");
							_drawerTransactionBaseData.ADDRESSLINE1 = (string)value;
							this.InternalOnPropertyChanged("ADDRESSLINE1", _drawerTransactionBaseData.ADDRESSLINE1);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("ADDRESSLINE1");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("ADDRESSLINE1");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// ADDRESSLINE2 is handled separately from ADDRESSLINE1, so setting one line never
				// changes the other.
				case "ADDRESSLINE2":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.ADDRESSLINE2)
						{
							_drawerTransactionBaseData.SetDirty("ADDRESSLINE2");
							_drawerTransactionBaseData.ADDRESSLINE2 = (string)value;
							this.InternalOnPropertyChanged("ADDRESSLINE2", _drawerTransactionBaseData.ADDRESSLINE2);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("ADDRESSLINE2");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("ADDRESSLINE2");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// ADJREAS is stored exactly as given. This method does no trimming or length check
				// on it.
				case "ADJREAS":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.ADJREAS)
						{
							_drawerTransactionBaseData.SetDirty("ADJREAS");
							_drawerTransactionBaseData.ADJREAS = (string)value;
							this.InternalOnPropertyChanged("ADJREAS", _drawerTransactionBaseData.ADJREAS);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("ADJREAS");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("ADJREAS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// ADJTYPE takes free text here. The value is not checked against any list of
				// allowed codes in this method.
				case "ADJTYPE":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.ADJTYPE)
						{
							_drawerTransactionBaseData.SetDirty("ADJTYPE");
							_drawerTransactionBaseData.ADJTYPE = (string)value;
							this.InternalOnPropertyChanged("ADJTYPE", _drawerTransactionBaseData.ADJTYPE);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("ADJTYPE");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("ADJTYPE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// AUTH follows the string pattern. Like every string case, it rejects a null value
				// with 28011.
				case "AUTH":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.AUTH)
						{
							_drawerTransactionBaseData.SetDirty("AUTH");
							_drawerTransactionBaseData.AUTH = (string)value;
							this.InternalOnPropertyChanged("AUTH", _drawerTransactionBaseData.AUTH);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("AUTH");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("AUTH");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// First Int32 case. `is Int32` is an exact boxed type test with no conversion, so
				// a boxed long such as 5L, a short, or the string "5" all fail and return 28011
				// naming System.Int32.
				case "BGTNO":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is Int32)
					{
						// Compares unboxed ints. Setting 0 where 0 is already stored raises no
						// event, but IsEmptyValue still sets the null flag below.
						if ((int)value != _drawerTransactionBaseData.BGTNO)
						{
							_drawerTransactionBaseData.SetDirty("BGTNO");
							_drawerTransactionBaseData.BGTNO = (int)value;
							this.InternalOnPropertyChanged("BGTNO", _drawerTransactionBaseData.BGTNO);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("BGTNO");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("BGTNO");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

					break;

				// CARDAUTH is a string field with the standard load, compare, store and flag
				// steps.
				case "CARDAUTH":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.CARDAUTH)
						{
							_drawerTransactionBaseData.SetDirty("CARDAUTH");
							_drawerTransactionBaseData.CARDAUTH = (string)value;
							this.InternalOnPropertyChanged("CARDAUTH", _drawerTransactionBaseData.CARDAUTH);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("CARDAUTH");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("CARDAUTH");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// CARDCVV is stored as a string, exactly as received. A numeric value boxed as an
				// int fails the type check.
				case "CARDCVV":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.CARDCVV)
						{
							_drawerTransactionBaseData.SetDirty("CARDCVV");
							_drawerTransactionBaseData.CARDCVV = (string)value;
							this.InternalOnPropertyChanged("CARDCVV", _drawerTransactionBaseData.CARDCVV);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("CARDCVV");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("CARDCVV");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// CARDEXP is a DateTime, not text. A caller holding an expiry string must build a
				// DateTime first, or the call returns 28011.
				case "CARDEXP":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _drawerTransactionBaseData.CARDEXP)
						{
							_drawerTransactionBaseData.SetDirty("CARDEXP");
							_drawerTransactionBaseData.CARDEXP = (System.DateTime)value;
							this.InternalOnPropertyChanged("CARDEXP", _drawerTransactionBaseData.CARDEXP);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("CARDEXP");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("CARDEXP");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}

					break;

				// CARDNAME follows the string pattern, with a case-sensitive change test.
				case "CARDNAME":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.CARDNAME)
						{
							_drawerTransactionBaseData.SetDirty("CARDNAME");
							_drawerTransactionBaseData.CARDNAME = (string)value;
							this.InternalOnPropertyChanged("CARDNAME", _drawerTransactionBaseData.CARDNAME);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("CARDNAME");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("CARDNAME");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// CARDNUMBER is kept as a string, so leading zeros and separators are stored as
				// received. This method does no formatting.
				case "CARDNUMBER":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.CARDNUMBER)
						{
							_drawerTransactionBaseData.SetDirty("CARDNUMBER");
							_drawerTransactionBaseData.CARDNUMBER = (string)value;
							this.InternalOnPropertyChanged("CARDNUMBER", _drawerTransactionBaseData.CARDNUMBER);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("CARDNUMBER");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("CARDNUMBER");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// CARDTRACK1, CARDTRACK2 and CARDTRACK3 are independent cases. Setting one never
				// touches the other two or their null flags.
				case "CARDTRACK1":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.CARDTRACK1)
						{
							_drawerTransactionBaseData.SetDirty("CARDTRACK1");
							_drawerTransactionBaseData.CARDTRACK1 = (string)value;
							this.InternalOnPropertyChanged("CARDTRACK1", _drawerTransactionBaseData.CARDTRACK1);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("CARDTRACK1");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("CARDTRACK1");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// CARDTRACK2 uses the same string handling as CARDTRACK1.
				case "CARDTRACK2":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.CARDTRACK2)
						{
							_drawerTransactionBaseData.SetDirty("CARDTRACK2");
							_drawerTransactionBaseData.CARDTRACK2 = (string)value;
							this.InternalOnPropertyChanged("CARDTRACK2", _drawerTransactionBaseData.CARDTRACK2);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("CARDTRACK2");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("CARDTRACK2");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// CARDTRACK3 uses the same string handling as the other track fields.
				case "CARDTRACK3":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.CARDTRACK3)
						{
							_drawerTransactionBaseData.SetDirty("CARDTRACK3");
							_drawerTransactionBaseData.CARDTRACK3 = (string)value;
							this.InternalOnPropertyChanged("CARDTRACK3", _drawerTransactionBaseData.CARDTRACK3);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("CARDTRACK3");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("CARDTRACK3");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// CARDTYPE is plain text here. Unlike TENDER and TRANTYPE, it has no typed object
				// form.
				case "CARDTYPE":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.CARDTYPE)
						{
							_drawerTransactionBaseData.SetDirty("CARDTYPE");
							_drawerTransactionBaseData.CARDTYPE = (string)value;
							this.InternalOnPropertyChanged("CARDTYPE", _drawerTransactionBaseData.CARDTYPE);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("CARDTYPE");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("CARDTYPE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// CASHIER is a string and is compared case-sensitively, so a change in letter case
				// alone marks it dirty.
				case "CASHIER":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.CASHIER)
						{
							_drawerTransactionBaseData.SetDirty("CASHIER");
							_drawerTransactionBaseData.CASHIER = (string)value;
							this.InternalOnPropertyChanged("CASHIER", _drawerTransactionBaseData.CASHIER);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("CASHIER");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("CASHIER");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// CHECKACCNO is kept as text, so digits with leading zeros survive as given.
				case "CHECKACCNO":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.CHECKACCNO)
						{
							_drawerTransactionBaseData.SetDirty("CHECKACCNO");
							_drawerTransactionBaseData.CHECKACCNO = (string)value;
							this.InternalOnPropertyChanged("CHECKACCNO", _drawerTransactionBaseData.CHECKACCNO);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("CHECKACCNO");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("CHECKACCNO");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// CHECKBANK follows the string pattern without special handling.
				case "CHECKBANK":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.CHECKBANK)
						{
							_drawerTransactionBaseData.SetDirty("CHECKBANK");
							_drawerTransactionBaseData.CHECKBANK = (string)value;
							this.InternalOnPropertyChanged("CHECKBANK", _drawerTransactionBaseData.CHECKBANK);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("CHECKBANK");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("CHECKBANK");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// CHECKID is a string case. Null is rejected, so clearing it needs an empty string
				// or another value IsEmptyValue treats as empty.
				case "CHECKID":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.CHECKID)
						{
							_drawerTransactionBaseData.SetDirty("CHECKID");
							_drawerTransactionBaseData.CHECKID = (string)value;
							this.InternalOnPropertyChanged("CHECKID", _drawerTransactionBaseData.CHECKID);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("CHECKID");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("CHECKID");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// CHECKNAME follows the string pattern.
				case "CHECKNAME":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.CHECKNAME)
						{
							_drawerTransactionBaseData.SetDirty("CHECKNAME");
							_drawerTransactionBaseData.CHECKNAME = (string)value;
							this.InternalOnPropertyChanged("CHECKNAME", _drawerTransactionBaseData.CHECKNAME);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("CHECKNAME");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("CHECKNAME");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// CHECKNO is a string, unlike the Int32 fields such as REFTRANNO, so an int value
				// is rejected here.
				case "CHECKNO":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.CHECKNO)
						{
							_drawerTransactionBaseData.SetDirty("CHECKNO");
							_drawerTransactionBaseData.CHECKNO = (string)value;
							this.InternalOnPropertyChanged("CHECKNO", _drawerTransactionBaseData.CHECKNO);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("CHECKNO");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("CHECKNO");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// CHECKROUTINGNO is stored as text, preserving any leading zeros the caller
				// supplies.
				case "CHECKROUTINGNO":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.CHECKROUTINGNO)
						{
							_drawerTransactionBaseData.SetDirty("CHECKROUTINGNO");
							_drawerTransactionBaseData.CHECKROUTINGNO = (string)value;
							this.InternalOnPropertyChanged("CHECKROUTINGNO", _drawerTransactionBaseData.CHECKROUTINGNO);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("CHECKROUTINGNO");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("CHECKROUTINGNO");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// CITY is a plain string case.
				case "CITY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.CITY)
						{
							_drawerTransactionBaseData.SetDirty("CITY");
							_drawerTransactionBaseData.CITY = (string)value;
							this.InternalOnPropertyChanged("CITY", _drawerTransactionBaseData.CITY);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("CITY");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("CITY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// COMMENTS accepts any length of text at this level. Only a differing value raises
				// the property event.
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.COMMENTS)
						{
							_drawerTransactionBaseData.SetDirty("COMMENTS");
							_drawerTransactionBaseData.COMMENTS = (string)value;
							this.InternalOnPropertyChanged("COMMENTS", _drawerTransactionBaseData.COMMENTS);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("COMMENTS");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// COUNTRY is a plain string case with the usual null-flag refresh.
				case "COUNTRY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.COUNTRY)
						{
							_drawerTransactionBaseData.SetDirty("COUNTRY");
							_drawerTransactionBaseData.COUNTRY = (string)value;
							this.InternalOnPropertyChanged("COUNTRY", _drawerTransactionBaseData.COUNTRY);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("COUNTRY");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("COUNTRY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// DRWRKEY is an Int32 field. Unlike DRWRTRANNO below, it keeps the auto-load step
				// and changes no component flags.
				case "DRWRKEY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is Int32)
					{
						if ((int)value != _drawerTransactionBaseData.DRWRKEY)
						{
							_drawerTransactionBaseData.SetDirty("DRWRKEY");
							_drawerTransactionBaseData.DRWRKEY = (int)value;
							this.InternalOnPropertyChanged("DRWRKEY", _drawerTransactionBaseData.DRWRKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("DRWRKEY");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("DRWRKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

					break;

				// The only case without the CanAutoLoad and LoadByKey step. On a change it clears
				// IsValid and IsLoaded before storing the new number, then calls NotifyParent, and
				// only after that raises the property event. The parent and event listeners
				// therefore see a component already flagged as neither valid nor loaded.
				case "DRWRTRANNO":
					if (value is Int32)
					{
						if ((int)value != _drawerTransactionBaseData.DRWRTRANNO)
						{
							_drawerTransactionBaseData.SetDirty("DRWRTRANNO");
							// The flags are cleared only when the number actually differs. Writing
							// the same number leaves IsValid and IsLoaded as they were.
							this.IsValid = false;
							this.IsLoaded = false;
							_drawerTransactionBaseData.DRWRTRANNO = (int)value;
							// NotifyParent runs after the store, so the parent is called once the
							// data object already holds the new DRWRTRANNO.
							this.NotifyParent();
							this.InternalOnPropertyChanged("DRWRTRANNO", _drawerTransactionBaseData.DRWRTRANNO);
						}

						// The null flag is still refreshed on every accepted int, even when the
						// flags above were left alone.
						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("DRWRTRANNO");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("DRWRTRANNO");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

					break;

				// ESCROWACCTKEY is an Int32 field with auto-load. Changing it does not touch
				// IsValid or IsLoaded.
				case "ESCROWACCTKEY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is Int32)
					{
						if ((int)value != _drawerTransactionBaseData.ESCROWACCTKEY)
						{
							_drawerTransactionBaseData.SetDirty("ESCROWACCTKEY");
							_drawerTransactionBaseData.ESCROWACCTKEY = (int)value;
							this.InternalOnPropertyChanged("ESCROWACCTKEY", _drawerTransactionBaseData.ESCROWACCTKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("ESCROWACCTKEY");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("ESCROWACCTKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

					break;

				// FIRSTNAME follows the string pattern.
				case "FIRSTNAME":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.FIRSTNAME)
						{
							_drawerTransactionBaseData.SetDirty("FIRSTNAME");
							_drawerTransactionBaseData.FIRSTNAME = (string)value;
							this.InternalOnPropertyChanged("FIRSTNAME", _drawerTransactionBaseData.FIRSTNAME);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("FIRSTNAME");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("FIRSTNAME");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// LASTNAME follows the string pattern, independent of FIRSTNAME.
				case "LASTNAME":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.LASTNAME)
						{
							_drawerTransactionBaseData.SetDirty("LASTNAME");
							_drawerTransactionBaseData.LASTNAME = (string)value;
							this.InternalOnPropertyChanged("LASTNAME", _drawerTransactionBaseData.LASTNAME);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("LASTNAME");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("LASTNAME");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// MISCISSUED is a string, so a boolean or numeric value fails the type check.
				case "MISCISSUED":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.MISCISSUED)
						{
							_drawerTransactionBaseData.SetDirty("MISCISSUED");
							_drawerTransactionBaseData.MISCISSUED = (string)value;
							this.InternalOnPropertyChanged("MISCISSUED", _drawerTransactionBaseData.MISCISSUED);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("MISCISSUED");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("MISCISSUED");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// MISCREFNO is stored as text, not as an Int32 like REFTRANNO.
				case "MISCREFNO":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.MISCREFNO)
						{
							_drawerTransactionBaseData.SetDirty("MISCREFNO");
							_drawerTransactionBaseData.MISCREFNO = (string)value;
							this.InternalOnPropertyChanged("MISCREFNO", _drawerTransactionBaseData.MISCREFNO);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("MISCREFNO");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("MISCREFNO");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// MISCTYPE is free text at this level.
				case "MISCTYPE":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.MISCTYPE)
						{
							_drawerTransactionBaseData.SetDirty("MISCTYPE");
							_drawerTransactionBaseData.MISCTYPE = (string)value;
							this.InternalOnPropertyChanged("MISCTYPE", _drawerTransactionBaseData.MISCTYPE);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("MISCTYPE");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("MISCTYPE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// MODBY is set only when a caller passes it. This method never fills it in by
				// itself.
				case "MODBY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.MODBY)
						{
							_drawerTransactionBaseData.SetDirty("MODBY");
							_drawerTransactionBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", _drawerTransactionBaseData.MODBY);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("MODBY");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// MODDTTM is also caller-supplied. Nothing here stamps the current time on a
				// change to another field.
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _drawerTransactionBaseData.MODDTTM)
						{
							_drawerTransactionBaseData.SetDirty("MODDTTM");
							_drawerTransactionBaseData.MODDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _drawerTransactionBaseData.MODDTTM);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("MODDTTM");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}

					break;

				// PAYFLAG is a string, not a bool. A boxed true fails `is String` and returns
				// 28011.
				case "PAYFLAG":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.PAYFLAG)
						{
							_drawerTransactionBaseData.SetDirty("PAYFLAG");
							_drawerTransactionBaseData.PAYFLAG = (string)value;
							this.InternalOnPropertyChanged("PAYFLAG", _drawerTransactionBaseData.PAYFLAG);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("PAYFLAG");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("PAYFLAG");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// PAYSERVERTRAN is an Int32. A numeric string fails rather than being parsed.
				case "PAYSERVERTRAN":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is Int32)
					{
						if ((int)value != _drawerTransactionBaseData.PAYSERVERTRAN)
						{
							_drawerTransactionBaseData.SetDirty("PAYSERVERTRAN");
							_drawerTransactionBaseData.PAYSERVERTRAN = (int)value;
							this.InternalOnPropertyChanged("PAYSERVERTRAN", _drawerTransactionBaseData.PAYSERVERTRAN);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("PAYSERVERTRAN");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("PAYSERVERTRAN");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

					break;

				// POSTALCODE is a string. A code passed as an int is rejected, and leading zeros
				// in a string are kept.
				case "POSTALCODE":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.POSTALCODE)
						{
							_drawerTransactionBaseData.SetDirty("POSTALCODE");
							_drawerTransactionBaseData.POSTALCODE = (string)value;
							this.InternalOnPropertyChanged("POSTALCODE", _drawerTransactionBaseData.POSTALCODE);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("POSTALCODE");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("POSTALCODE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// REFTRANNO is an Int32 with auto-load. Unlike DRWRTRANNO, it changes no validity
				// flags.
				case "REFTRANNO":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is Int32)
					{
						if ((int)value != _drawerTransactionBaseData.REFTRANNO)
						{
							_drawerTransactionBaseData.SetDirty("REFTRANNO");
							_drawerTransactionBaseData.REFTRANNO = (int)value;
							this.InternalOnPropertyChanged("REFTRANNO", _drawerTransactionBaseData.REFTRANNO);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("REFTRANNO");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("REFTRANNO");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

					break;

				// REGKEY is an Int32 handled like DRWRKEY.
				case "REGKEY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is Int32)
					{
						if ((int)value != _drawerTransactionBaseData.REGKEY)
						{
							_drawerTransactionBaseData.SetDirty("REGKEY");
							_drawerTransactionBaseData.REGKEY = (int)value;
							this.InternalOnPropertyChanged("REGKEY", _drawerTransactionBaseData.REGKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("REGKEY");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("REGKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

					break;

				// REGTRANNO is an Int32 with the standard pattern.
				case "REGTRANNO":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is Int32)
					{
						if ((int)value != _drawerTransactionBaseData.REGTRANNO)
						{
							_drawerTransactionBaseData.SetDirty("REGTRANNO");
							_drawerTransactionBaseData.REGTRANNO = (int)value;
							this.InternalOnPropertyChanged("REGTRANNO", _drawerTransactionBaseData.REGTRANNO);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("REGTRANNO");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("REGTRANNO");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}

					break;

				// STATE is a plain string case.
				case "STATE":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.STATE)
						{
							_drawerTransactionBaseData.SetDirty("STATE");
							_drawerTransactionBaseData.STATE = (string)value;
							this.InternalOnPropertyChanged("STATE", _drawerTransactionBaseData.STATE);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("STATE");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("STATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// Accepts two types. A CashDrawerTender object goes to SetProperty("Tender",
				// value), so none of the dirty, store, event or null-flag steps below run in this
				// method for it. A string takes the usual path.
				case "TENDER":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					// The object test comes before the string test, so only a non-null
					// CashDrawerTender is routed to SetProperty.
					if (value is CashDrawerTender)
					{
						this.SetProperty("Tender", value);
					}
					else if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.TENDER)
						{
							_drawerTransactionBaseData.SetDirty("TENDER");
							_drawerTransactionBaseData.TENDER = (string)value;
							this.InternalOnPropertyChanged("TENDER", _drawerTransactionBaseData.TENDER);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("TENDER");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("TENDER");
						}
					}
					else
					{
						// The message lists System.String as the expected type. CashDrawerTender
						// is the other type accepted above.
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// Only an exactly boxed decimal passes. 12.5 as a double or 12 as an int fails
				// with 28011 naming System.Decimal.
				case "TRANAMT":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is Decimal)
					{
						// The comparison uses the unrounded argument, but the store rounds. With
						// 10.0000 stored and 10.00004 passed, the values differ, so the field is
						// marked dirty and the event fires, yet the stored amount after rounding
						// is still 10.0000.
						if ((decimal)value != _drawerTransactionBaseData.TRANAMT)
						{
							_drawerTransactionBaseData.SetDirty("TRANAMT");
							// Decimal.Round with two arguments uses banker's rounding
							// (MidpointRounding.ToEven) to four places: 12.34565 becomes 12.3456
							// and 12.34575 becomes 12.3458.
							_drawerTransactionBaseData.TRANAMT = Decimal.Round((decimal)value, 4);
							// The event reports the rounded stored amount, so listeners may see a
							// value that differs from the caller's argument.
							this.InternalOnPropertyChanged("TRANAMT", _drawerTransactionBaseData.TRANAMT);
						}

						// IsEmptyValue gets the original unrounded argument, not the rounded
						// stored amount.
						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("TRANAMT");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("TRANAMT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}

					break;

				// TRANBY follows the string pattern.
				case "TRANBY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.TRANBY)
						{
							_drawerTransactionBaseData.SetDirty("TRANBY");
							_drawerTransactionBaseData.TRANBY = (string)value;
							this.InternalOnPropertyChanged("TRANBY", _drawerTransactionBaseData.TRANBY);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("TRANBY");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("TRANBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// TRANDTTM is caller-supplied like the other DateTime fields. Equality again
				// ignores Kind and compares ticks.
				case "TRANDTTM":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _drawerTransactionBaseData.TRANDTTM)
						{
							_drawerTransactionBaseData.SetDirty("TRANDTTM");
							_drawerTransactionBaseData.TRANDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("TRANDTTM", _drawerTransactionBaseData.TRANDTTM);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("TRANDTTM");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("TRANDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}

					break;

				// Like TENDER, this case accepts two types. A CashDrawerTranType object goes to
				// SetProperty under the name "TransactionType", which differs from the column name
				// TRANTYPE, and a string takes the usual path.
				case "TRANTYPE":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					// A CashDrawerTranType object skips the dirty, event and null-flag steps in
					// this method; SetProperty handles them.
					if (value is CashDrawerTranType)
					{
						this.SetProperty("TransactionType", value);
					}
					else if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.TRANTYPE)
						{
							_drawerTransactionBaseData.SetDirty("TRANTYPE");
							_drawerTransactionBaseData.TRANTYPE = (string)value;
							this.InternalOnPropertyChanged("TRANTYPE", _drawerTransactionBaseData.TRANTYPE);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("TRANTYPE");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("TRANTYPE");
						}
					}
					else
					{
						// The message names System.String even though CashDrawerTranType is also
						// accepted above.
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// VOIDDTTM is a DateTime field with the standard handling.
				case "VOIDDTTM":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _drawerTransactionBaseData.VOIDDTTM)
						{
							_drawerTransactionBaseData.SetDirty("VOIDDTTM");
							_drawerTransactionBaseData.VOIDDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("VOIDDTTM", _drawerTransactionBaseData.VOIDDTTM);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("VOIDDTTM");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("VOIDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}

					break;

				// VOIDEDBY is a string field. This method keeps no link between it and VOIDDTTM or
				// VOIDREAS.
				case "VOIDEDBY":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.VOIDEDBY)
						{
							_drawerTransactionBaseData.SetDirty("VOIDEDBY");
							_drawerTransactionBaseData.VOIDEDBY = (string)value;
							this.InternalOnPropertyChanged("VOIDEDBY", _drawerTransactionBaseData.VOIDEDBY);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("VOIDEDBY");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("VOIDEDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// VOIDREAS is the last listed column and follows the plain string pattern.
				case "VOIDREAS":
					if (CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is String)
					{
						if ((string)value != _drawerTransactionBaseData.VOIDREAS)
						{
							_drawerTransactionBaseData.SetDirty("VOIDREAS");
							_drawerTransactionBaseData.VOIDREAS = (string)value;
							this.InternalOnPropertyChanged("VOIDREAS", _drawerTransactionBaseData.VOIDREAS);
						}

						if (Component.IsEmptyValue(value))
						{
							_drawerTransactionBaseData.SetNull("VOIDREAS");
						}
						else
						{
							_drawerTransactionBaseData.SetNotNull("VOIDREAS");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}

					break;

				// Any name not listed above goes to base.SetDataValue with its original casing,
				// and the base call's Result is returned as is.
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			// Each call runs exactly one case, so at most one column of the data object changes
			// and the Result reflects only that case or the base call.
			return result;
		}
		#endregion
	}

	#endregion
} // namespace Welririx.Cashiering
