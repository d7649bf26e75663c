/*
 * Reads inspection settings from a key/value table and turns them into typed flags, strings and a
 * decimal. Every accessor goes through Parameters, which wraps the table in a Parameter and looks
 * up a key with a default. UseLowestOutcome picks between two of those flags according to a
 * subsection's special code.
 */
using System;
using System.Data;

namespace syritia
{
	[Serializable]
	internal sealed class InspectionCache
	{
		private Parameter parameters;
		private DataTable paramsTable;

		/// <summary>
		/// Special codes that UseLowestOutcome compares against after trimming and upper-casing its
		/// input.
		/// </summary>
		public const string SpecialLeftRightInnerOuter = "LEFT_RIGHT_INNER_OUTER";
		public const string SpecialMultiOutcome = "MULTI_OUTCOME";
		public const string SpecialAlwaysShow = "ALWAYS_SHOW";
		public const string SpecialBeneficial = "BENEFICIAL";
		public const string HealthCheckTypeCode = "H";
		public const string RiskAssessmentTypeCode = "R";

		public InspectionCache(DataTable tblParams)
		{
			this.paramsTable = tblParams;
		}

		/// <summary>
		/// Each read builds a fresh InspectionCache and Parameter over the same table. Nothing is
		/// kept between calls, and row changes in the table are seen at once.
		/// </summary>
		public Parameter Parameters
		{
			get
			{
				InspectionCache cache = new InspectionCache(this.paramsTable);

				if (cache == null)
					return null;

				if ((cache.parameters == null) || !cache.parameters.HasValidCollection)
				{
					cache.parameters = new Parameter(cache.paramsTable);
				}

				return cache.parameters;
			}
		}

		public bool UseTyreCodeControl()
		{
			// Convert.ToBoolean accepts True or False in any case and throws FormatException on
			// other text. A null result, as when the table is null, gives false.
			return Convert.ToBoolean(this.Parameters.GetString("ISNewTyre", "False"));
		}

		public bool TyreDepthSwapInnerOuter()
		{
			return Convert.ToBoolean(this.Parameters.GetString("ISTyreDepthInnerOuterSwap", "False"));
		}

		public bool AutoCheckSubSections()
		{
			return Convert.ToBoolean(this.Parameters.GetString("ISAutoCheckSubSections", "True"));
		}

		public bool UseMultiOutcomeLowest()
		{
			return Convert.ToBoolean(this.Parameters.GetString("ISMultiOutcomeLowest", "True"));
		}

		public bool UseLeftRightInnerOuterLowest()
		{
			return Convert.ToBoolean(this.Parameters.GetString("ISLeftRightInnerOuterLowest", "True"));
		}

		public bool AutoSelectMultiOutcome()
		{
			return Convert.ToBoolean(this.Parameters.GetString("ISAutoSetTyres", "False"));
		}

		public bool AutoSelectLeftRightInnerOuter()
		{
			return Convert.ToBoolean(this.Parameters.GetString("ISAutoSetBrakes", "False"));
		}

		public bool MileageRequired()
		{
			// Inverts the allow-blank setting, so with the default True mileage is not required.
			return !Convert.ToBoolean(this.Parameters.GetString("ISAllowBlankMileage", "True"));
		}

		public bool UseMandatorySections()
		{
			// Also inverted, so with the default False sections are mandatory.
			return !Convert.ToBoolean(this.Parameters.GetString("ISNonMandatorySections", "False"));
		}

		public string TrackingOutcomeDescription()
		{
			return this.Parameters.GetString("ISTrackingOutcomeDescription", "");
		}

		public decimal TrackingOutcomeDifference()
		{
			// Parsed with the current culture, and 0 when the setting is absent.
			return Convert.ToDecimal(this.Parameters.GetString("ISTrackingOutcomeDifference", "0"));
		}

		public bool VirtualBooking()
		{
			return Convert.ToBoolean(this.Parameters.GetString("FauxBooking", "False"));
		}

		public string VirtualBookingDescription()
		{
			return this.Parameters.GetString("FauxDescription", "");
		}

		/// <summary>
		/// For example, special " multi_outcome " becomes MULTI_OUTCOME and returns the
		/// ISMultiOutcomeLowest setting. Any other code returns false, and a null special throws.
		/// </summary>
		public bool UseLowestOutcome(string special)
		{
			bool result;
			switch (special.Trim().ToUpperInvariant())
			{
				case SpecialLeftRightInnerOuter:
					result = UseLeftRightInnerOuterLowest();
					break;
				case SpecialMultiOutcome:
					result = UseMultiOutcomeLowest();
					break;
				default:
					result = false;
					break;
			}

			return result;
		}

	    public string CITNowLocationID()
		{
			return Parameters.GetString("CITNowLocationID", "");
		}
	}
}
