/*
 * Reads clocking settings by key from the "Parameters" table of the shared cache, passing a
 * default with each key, and converts them to decimals, booleans or strings. Every setting method
 * goes through the static Parameters property, which builds a new ClockingCache and Parameter
 * wrapper around that table on each call. GetMaximumSaleTypeEfficiency maps a sale type to its
 * efficiency limit, and IsTimeEfficient uses that limit to judge sold hours against elapsed time.
 */
using System;
using System.Data;

namespace syritia
{
	/// <summary>
    /// Provides clocking  related functionality for the application based around cachable
    /// data.
    /// </summary>
    [Serializable]
    internal sealed class ClockingCache
    {
		#region Fields (10)

        public  const string DecimalTimeFormat = "0.00";
        public const string LabourLineDeletedStatus = "D";
        public const string LabourLineInvoicedStatus = "X";
        public const string PartsIdentificationPriority = "P";
        public const int EmployeeClockInIdleType = -1;
        private const string WorkTypeClockOnCodeDefault = "WORK";
        private const string StatusClockOffCodeDefault = "0";
        private const string TravelWorkTypeCodeDefault = "TRAV";
        private const string IdentificationPriorityDefault = "L";
        /// <summary>
        /// Passed as text through ToString and parsed back by Convert.ToDecimal in
        /// MaximumTargetHours.
        /// </summary>
        private static readonly decimal MaximumTargetHoursDefault = 10m;
        private Parameter parameters;
        private DataTable paramsTable;

		#endregion Fields

		#region Constructors (2)

		/// <summary>
        /// Initializes a new instance of the <see cref="ClockingCache"/> class.
        /// </summary>
        /// <param name="tblParams">Cached data that has already been loaded.</param>
        public ClockingCache(DataTable tblParams)
        {
			// The table is only stored here; the Parameter wrapper is built from it in Parameters.
			this.paramsTable = tblParams;
        }
		#endregion Constructors

		#region Properties (1)

		/// <summary>
		/// Gets parameters.
		/// </summary>
		public static Parameter Parameters
		{
			get
			{
				DBShared DB = new DBShared();
				// A new cache object is built from the table on every read, so its parameters
				// field starts null and the wrapper below is rebuilt each time.
				ClockingCache CC = new ClockingCache(DB.GetCache().Tables["Parameters"]);
				if (CC == null)
					return null;
				if (CC.parameters == null || !CC.parameters.HasValidCollection)
				{
					CC.parameters = new Parameter(CC.paramsTable);
				}
				return CC.parameters;
			}
		}
		#endregion Properties

		#region Methods (17)

		public static decimal MaximumTargetHours()
        {
            // Convert.ToDecimal uses the current culture, so the stored text must use that
            // culture's decimal separator; text that is not a number throws FormatException.
            return Convert.ToDecimal(Parameters.GetString("ISMaximumTargetHours", MaximumTargetHoursDefault.ToString()));
        }

        public static string TravelWorkTypeCode()
        {
            return Parameters.GetString("ISTravelWorkTypeCode", TravelWorkTypeCodeDefault);
        }

        public static string PartsAssistanceName()
        {
            return Parameters.GetString("ISPartsAssistanceName","Parts Assistance");
        }

        public static bool SetTargetTimeToAllowed()
        {
            // Convert.ToBoolean accepts only "True" or "False" in any letter case, with
            // surrounding spaces allowed; any other text throws FormatException.
            return Convert.ToBoolean(Parameters.GetString("SetTargetTimeToAllowed", "False"));
        }

        /// <summary>
        /// Gets a value indicating whether travel miles travelled are required.
        /// </summary>
        public static bool MilesTravelledRequired()
        {
            return Convert.ToBoolean(Parameters.GetString("ISMilesTravelledRequired", "False"));
        }

        public static bool TechnicianClockingNotes()
        {
            return Convert.ToBoolean(Parameters.GetString("ISTechClockingNotes", "False"));
        }

        public static string IdentificationPriority()
        {
            return Parameters.GetString("ISIdentificationPriority", IdentificationPriorityDefault);
        }


        public static decimal MaximumRetailEfficiency()
        {
            // A default of -1 means no limit, because IsTimeEfficient only applies a maximum
            // greater than zero.
            return Convert.ToDecimal(Parameters.GetString("MaxRetailEff", "-1"));
        }

        public static decimal MaximumWarrantyEfficiency()
        {
            return Convert.ToDecimal(Parameters.GetString("MaxWarrantyEff", "-1"));
        }

        public static decimal MaximumFleetEfficiency()
        {
            return Convert.ToDecimal(Parameters.GetString("MaxFleetEff", "-1"));
        }

        public static decimal MaximumInternalEfficiency()
        {
            return Convert.ToDecimal(Parameters.GetString("MaxInternalEff", "-1"));
        }

        public static decimal MaximumMotEfficiency()
        {
            return Convert.ToDecimal(Parameters.GetString("MaxMotEff", "-1"));
        }

        public static decimal MaximumGoodwillEfficiency()
        {
            return Convert.ToDecimal(Parameters.GetString("MaxGoodwillEff", "-1"));
        }

        public static bool ForceInspectionOnClocking()
        {
            return Convert.ToBoolean(Parameters.GetString("ISForceInspectionOnClocking", "False"));
        }

        public static bool UseFixedLabourNotesBox()
        {
            return Convert.ToBoolean(Parameters.GetString("ISFixedLabourNotesBox", "False"));
        }

        public static bool AllowTechToClaimHours()
        {
            return Convert.ToBoolean(Parameters.GetString("AllowTechToClaimHours", "False"));
        }

        /// <summary>
        /// Gets the default work type to clock on.
        /// </summary>
        public static string ClockOnWorkTypeDefault()
        {
            return Parameters.GetString("WMDefaultWorkType", WorkTypeClockOnCodeDefault);
        }

        /// <summary>
        /// Gets the default status to apply to the Job when clocking off.
        /// </summary>
        public static string ClockOffJobStatusDefault()
        {
            return Parameters.GetString("WMDefaultJobClockOffStatus", StatusClockOffCodeDefault);
        }

        /// <summary>
        /// Gets the Efficiency percentage level for a particular SaleType.
        /// </summary>
        /// <param name="saleType">Sale Type of the Job being checked.</param>
        public static decimal GetMaximumSaleTypeEfficiency(SaleType saleType)
        {
            decimal maximumEfficiency;
            // Sale types not listed fall to 0, which IsTimeEfficient treats as no limit, just like
            // the -1 defaults.
            switch (saleType)
            {
                case SaleType.Fleet:
                    maximumEfficiency = MaximumFleetEfficiency();
                    break;
                case SaleType.Goodwill:
                    maximumEfficiency = MaximumGoodwillEfficiency();
                    break;
                case SaleType.Internal:
                    maximumEfficiency = MaximumInternalEfficiency();
                    break;
                case SaleType.MOT:
                    maximumEfficiency = MaximumMotEfficiency();
                    break;
                case SaleType.Retail:
                    maximumEfficiency = MaximumRetailEfficiency();
                    break;
                case SaleType.Warranty:
                    maximumEfficiency = MaximumWarrantyEfficiency();
                    break;
                default:
                    maximumEfficiency = 0;
                    break;
            }
            return maximumEfficiency;
        }

        /// <summary>
        /// Check is Time Efficiency is withing parameter levels
        /// </summary>
        /// <param name="saleType">Job sale Type</param>
        /// <param name="soldHours">Job Sold Hours</param>
        /// <param name="elapsedTime">Job Elapsed Time</param>
        /// <param name="efficiencyPercentage">Out param with calculated efficiency</param>
        public static bool IsTimeEfficient(SaleType saleType, decimal soldHours, decimal elapsedTime,
                                           out decimal efficiencyPercentage)
        {
            // Efficiency is sold hours over elapsed hours as a percentage, rounded to 2 places
            // with halves away from zero; zero elapsed time gives 0 instead of dividing by zero.
            // Example: 2 sold over 1.5 elapsed gives 133.33.
            efficiencyPercentage = elapsedTime == 0 ? 0 : Math.Round(((soldHours / elapsedTime) * 100), 2, MidpointRounding.AwayFromZero);
            // A zero result, from zero elapsed time or zero sold hours, counts as efficient
            // without looking up a limit.
            if (efficiencyPercentage == 0)
                return true;
            decimal maximumEfficiency = GetMaximumSaleTypeEfficiency(saleType);
            // Only a positive limit can fail the check, and only when it is exceeded: 133.33
            // against a limit of 120 returns false, while against 150 or -1 it returns true; a
            // value equal to the limit passes.
            return (maximumEfficiency > 0) && (efficiencyPercentage > maximumEfficiency) ? false : true;
        }
        #endregion Methods
    }
}
