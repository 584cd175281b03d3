using System;
using System.Globalization;
using Welririx.Core;

namespace Welririx.Billing.BillingCommon
{
	/// <summary>
	/// Cash rounding. Where the smallest coin in use is worth more than the smallest unit of the
	/// currency, amounts paid or given back in cash are rounded to a multiple of that coin, to the
	/// nearest multiple and halves away from zero (with 0.05: 10.02 becomes 10.00 and 10.03 becomes
	/// 10.05). The coin comes from the sysconfig setting <see cref="IncrementSetting"/>; without it, or
	/// at 0, nothing is rounded. Only the tender "CASH" is ever rounded.
	/// </summary>
	public class Rounding
	{
		/// <summary>The sysconfig key of the rounding step, written with a point ("0.05").</summary>
		public const string IncrementSetting = "CashRoundingIncrement";

		private readonly decimal _increment;
		private readonly string _invalidSetting;

		public Rounding()
		{
			string setting = ServerApplication.GetSetting(IncrementSetting);
			decimal increment;
			if (string.IsNullOrEmpty(setting) || setting.Trim().Length == 0)
				_increment = 0M;
			else if (decimal.TryParse(setting.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out increment) && increment >= 0M)
				_increment = increment;
			else
				_invalidSetting = setting;
		}

		/// <summary>True when a cash amount is not already a multiple of the rounding step.</summary>
		public bool DoesNeedRound(string tender, decimal amount)
		{
			return Applies(tender) && amount % _increment != 0M;
		}

		/// <summary>
		/// Rounds an amount to be paid: <paramref name="amount"/> becomes the rounded amount and
		/// <paramref name="adjustment"/> what rounding added to it (negative when it took away).
		/// </summary>
		public Result DetermineAmountToRound(string tender, ref decimal amount, out decimal adjustment)
		{
			return Round(tender, ref amount, out adjustment);
		}

		/// <summary>
		/// Rounds an amount of change to give back: <paramref name="amount"/> becomes the change that
		/// can be paid out in coins and <paramref name="adjustment"/> what rounding added to it.
		/// </summary>
		public Result DetermineChangeToRound(string tender, ref decimal amount, out decimal adjustment)
		{
			return Round(tender, ref amount, out adjustment);
		}

		private bool Applies(string tender)
		{
			return _invalidSetting == null && _increment > 0M && string.Equals(tender, "CASH", StringComparison.OrdinalIgnoreCase);
		}

		private Result Round(string tender, ref decimal amount, out decimal adjustment)
		{
			adjustment = 0M;
			if (_invalidSetting != null)
				return new Result(3453001, ResultSeverity.Error, "The setting " + IncrementSetting + " \"" + _invalidSetting + "\" is not an amount.");
			if (!Applies(tender)) return Result.Success;
			decimal rounded = Math.Round(amount / _increment, 0, MidpointRounding.AwayFromZero) * _increment;
			adjustment = rounded - amount;
			amount = rounded;
			return Result.Success;
		}
	}
}
