namespace Welririx.Cashiering
{
	// The module's enums. A value that a column stores is its one-character code.

	/// <summary>What a drawer adjustment type stands for (DRAWERADJUSTMENTTYPE.ADJDES).</summary>
	public enum AdjustmentType
	{
		NotAValue = 0,
		Shortage = 'S',
		Overage = 'O'
	}
}
