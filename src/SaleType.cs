namespace syritia
{
	/// <summary>
	/// Sale types with their own maximum efficiency parameter (see ClockingCache).
	/// </summary>
	internal enum SaleType
	{
		Fleet,
		Goodwill,
		Internal,
		MOT,
		Retail,
		Warranty
	}
}
