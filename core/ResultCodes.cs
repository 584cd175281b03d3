namespace Welririx.Core
{
	// The result codes that the files name in several ways. Each role has one number:
	// 30 no row found / a child only just created, 28011 a value of the wrong type,
	// 2029 not effective, 2028 not a valid record, 2027 a required value missing.

	public enum ResultCode : long
	{
		SuccessLoadByKeyNotFound = Result.NoDataFoundCode
	}

	public static class ResultCodes
	{
		public const long Component_ReferIsEmpty = Result.NoDataFoundCode;
		public const long Component_IllegalSetValue = 28011;
		public const long Component_NotEffective = 2029;
		public const long Component_FailCheckInDBPrimary = 2028;
	}

	public static class ResultConstants
	{
		public const long NullRecordWasReturned = Result.NoDataFoundCode;
		public const long ComponentErrorInvalidValue = 28011;
		public const long ComponentErrorNotEffective = 2029;
		public const long ComponentErrorInvalidRecord = 2028;
		public const long ComponentErrorRequired = 2027;
	}

	public enum ResultMessage : long
	{
		Component_ErrorInvalidValue = 28011
	}

	public enum Msg : long
	{
		HSC_REQUIRED_FOR = 2027,
		HSC_VALIDATION_ERR_CHILD = 2028,
		HSC_VALIDATION_COND_DATE_NOT_EFFECTIVE = 2029
	}

	public enum ErrorCodes : long
	{
		ERR_COMPONENT_CHILD_NOT_FOUND = Result.NoDataFoundCode,
		ERR_COMPONENT_INVALID_CHILD_REC = 2028,
		ERR_COMPONENT_NOT_EFFECTIVE = 2029
	}

	public enum DataErrorCodes : long
	{
		ERR_INVALID_VALUE = 28011
	}

	public static class SystemErrors
	{
		public const long INVALID_ARGUMENT = 28011;
	}
}

namespace Welririx.Core.Errors
{
	public enum Code
	{
		Component_IncorrectValueType = 28011
	}
}

namespace Welririx.Core.Business
{
	public enum InfoCode : long
	{
		END_OF_FILE = Result.NoDataFoundCode,
		COMPONENT_ERRORINVALIDVALUE = 28011,
		COMPONENT_ERRORNOTEFFECTIVE = 2029
	}
}

namespace Welririx.Core.Data
{
	public enum StatusCodes : long
	{
		COMPONENT_ERROR_NOT_EFFECTIVE = 2029
	}
}
