/*
 * Turns alignment readings fetched for an inspection into inspection items in the shared cache.
 * Merge reads the header, fetches settings and unmapped readings, and routes battery,
 * wheel-alignment and centre tread-depth readings to AddRow or AddTreadDepthRow. Those find a
 * matching outcome, by ID or for tread depth by the nearest numeric short name. They pass it to
 * AddISItemRow, which fills or creates an item and saves the cache. Merge saves the inspection and
 * links the readings to its header only when an item was added.
 */
using System;
using System.Data;

using Debug = System.Diagnostics.Debug;
using System.Web;
using Android.Media;
using Java.IO;


namespace syritia
{
    static class ProAlignUtility
    {
		public static void Merge(DataSet inspection)
		{
			DBShared DB = new DBShared();
			DataSet dsTemp = DB.GetCache();

			DataRow headerRow = inspection.Tables["ISHeader"].Rows[0];

			// DBNull and 1 January 1900 both count as not set; any other completed or closed date
			// stops the merge.
			if ((headerRow["InputCompleted"] != DBNull.Value && (DateTime)headerRow["InputCompleted"] != new DateTime(1900, 1, 1))
				|| (headerRow["InspectionClosed"] != DBNull.Value && (DateTime)headerRow["InspectionClosed"] != new DateTime(1900, 1, 1)))
				return;

			DBShared.ReturnDataSet proAlignResult = DB.GetProAlignSettingsAndUnmappedData(headerRow["DealerCode"].ToString(), (int)headerRow["TypeId"], (int)headerRow["Booking"], headerRow["RegNo"].ToString());

			if (proAlignResult.Status != DBShared.StatusType.OK)
				return;

			DataSet proAlignDS = proAlignResult.ReturnValue;

			// Table 0 row 0 holds the section, subsection and outcome IDs to use, and table 1
			// holds one row per reading. Both must be present and non-empty.
			if (proAlignDS.Tables.Count > 1 && proAlignDS.Tables[0].Rows.Count > 0 && proAlignDS.Tables[1].Rows.Count > 0)
			{
				bool updated = false;

				// Starts above the range 1 to 3 so that any camber or toe result lowers it. For
				// example, camber 2 and toe 3 leave 2, which becomes a single wheel alignment item
				// below.
				int minProAlignWheelAlignmentRag = 4;

				DataRow proAlignSettings = proAlignDS.Tables[0].Rows[0];

				foreach (DataRow proAlignData in proAlignDS.Tables[1].Rows)
				{
					int axle = (int)proAlignData["Axle"];
					string location = proAlignData["Location"].ToString().ToUpperInvariant();
					string obj = proAlignData["Object"].ToString().ToUpperInvariant();

					switch (obj)
					{
						case "BATTERY_HEALTH":
							// The reading's Result is used as the RAG, and the outcome ID comes
							// straight from the settings row.
							if (AddRow(inspection, Convert.ToInt32(proAlignData["Result"]), (int)headerRow["TypeId"], (int)proAlignSettings["BatterySectionID"], (int)proAlignSettings["BatterySubSectionID"], (int)proAlignSettings["BatteryOutcomeID"]))
								updated = true;

							break;
						case "TOTAL_TOE":
						case "CAMBER":
							{
								int rag = Convert.ToInt32(proAlignData["Result"]);

								if ((rag > 0) && (rag < minProAlignWheelAlignmentRag))
									minProAlignWheelAlignmentRag = rag;
							}
							break;

						case "TIRE_TREAD_DEPTH_CENTER":
							// Only LEFT or RIGHT on axle 1 or 2 are used. The two parts name
							// settings columns, so LEFT on axle 1 gives NearsideFrontSectionID.
							string treadDepthPrefix = (location == "LEFT") ? "Nearside" : (location == "RIGHT") ? "Offside": null;
							string frontRear = (axle == 1) ? "Front" : (axle == 2) ? "Rear" : null;

							if ((treadDepthPrefix != null) && (frontRear != null))
							{
								treadDepthPrefix += frontRear;

								// Value is cast straight to decimal, so the column must hold
								// decimals.
								if (AddTreadDepthRow(proAlignDS.Tables[1], axle, location, inspection, Convert.ToInt32(proAlignData["Result"]), (int)headerRow["TypeId"], (int)proAlignSettings[treadDepthPrefix + "SectionID"], (int)proAlignSettings[treadDepthPrefix + "SubSectionID"], (decimal)proAlignData["Value"]))
									updated = true;
							}
							break;
					}

					// Set on every reading, handled or not, in the fetched data only.
					proAlignData["ISHeaderId"] = headerRow["Id"];
				}

				if ((minProAlignWheelAlignmentRag < 4) && AddRow(inspection, minProAlignWheelAlignmentRag, (int)headerRow["TypeId"], (int)proAlignSettings["WheelAlignmentSectionID"], (int)proAlignSettings["WheelAlignmentSubSectionID"], (int)proAlignSettings["WheelAlignmentOutcomeID"]))
					updated = true;

				// Reloaded because the item helpers saved their changes to the cache; this copy is
				// what gets saved as the inspection.
				dsTemp = DB.GetCache();

				// The readings are linked to the header Id only after the save succeeds.
				if (updated && (DB.SaveInspection(headerRow["DealerCode"].ToString(), ref dsTemp).Status == DBShared.StatusType.OK))
					DB.UpdateProAlignDataHeaderId(headerRow["DealerCode"].ToString(), (int)headerRow["Booking"], headerRow["RegNo"].ToString(), (int)headerRow["Id"]);
			}
		}

		/// <summary>
		/// Takes the first reading of obj on the same axle and location and maps its value to the
		/// nearest outcome. mainRag drops to the reading's result when that result is positive and
		/// lower. main moves to the lowest positive OutcomeId when ISMultiOutcomeLowest is set, and
		/// otherwise to the highest. Returns that outcome, or null when there is no reading or no
		/// outcome.
		/// </summary>
		static DataRow GetClosestTreadDepthOutcome(DataTable proAlignData, string obj, int axle, string location, int typeId, int sectionId, int subsectionId, DataSet inspection, ref DataRow main, ref int mainRag)
		{
			DBShared DB = new DBShared();
			DataSet cache = DB.GetCache();

			InspectionCache IC = new InspectionCache(cache.Tables["ISSettings"]);

			bool useLowest = IC.UseMultiOutcomeLowest();

			DataRow outcome = null;

			DataRow[] proAlignRows = proAlignData.Select(string.Format("[Object] = '{0}' AND [Axle] = {1} AND [Location] = '{2}'", obj, axle, location));

			if (proAlignRows.Length > 0)
			{
				outcome = GetValidTreadDepthOutcomeRow(inspection, typeId, sectionId, subsectionId, System.Convert.ToDecimal(proAlignRows[0]["Value"]));

				if (outcome != null)
				{
					int rag = Convert.ToInt32(proAlignRows[0]["Result"]);

					if ((rag > 0) && (rag < mainRag))
						mainRag = rag;

					if (useLowest)
					{
						if (((int)outcome["OutcomeId"] > 0) && ((int)outcome["OutcomeId"] < (int)main["OutcomeId"]))
							main = outcome;
					}
					else
					{
						if ((int)outcome["OutcomeId"] > (int)main["OutcomeId"])
							main = outcome;
					}
				}
			}

			return outcome;
		}

		/// <summary>
		/// Returns false only when the centre value has no numeric outcome; otherwise it returns
		/// true, even if no item row comes back.
		/// </summary>
		static bool AddTreadDepthRow(DataTable proAlignData, int axle, string location, DataSet inspection, int rag, int typeId, int sectionId, int subsectionId, decimal outcomeValue)
		{
			DBShared DB = new DBShared();
			DataSet cache = DB.GetCache();

			DataRow tread_depth_middle_outcome = GetValidTreadDepthOutcomeRow(inspection, typeId, sectionId, subsectionId, outcomeValue);

			if (tread_depth_middle_outcome != null)
			{
				// The centre RAG and outcome seed the running values, so centre 3 with outside 1
				// gives an item RAG of 1.
				int minRag = rag;
				DataRow main = tread_depth_middle_outcome;
                
				DataRow tread_depth_outside_outcome = GetClosestTreadDepthOutcome(proAlignData, "TIRE_TREAD_DEPTH_OUTSIDE", axle, location, typeId, sectionId, subsectionId, inspection, ref main, ref minRag);
				DataRow tread_depth_inside_outcome = GetClosestTreadDepthOutcome(proAlignData, "TIRE_TREAD_DEPTH_INSIDE", axle, location, typeId, sectionId, subsectionId, inspection, ref main, ref minRag);

				DataRow item = AddISItemRow(inspection, main, minRag);

				if (item != null)
				{
					// Inner and outer fall back to the middle outcome when that side has no
					// reading or no outcome.
					item["InnerId"] = (tread_depth_inside_outcome != null) ? tread_depth_inside_outcome["OutcomeId"] : tread_depth_middle_outcome["OutcomeId"];
					item["MiddleId"] = tread_depth_middle_outcome["OutcomeId"];
					item["OuterId"] = (tread_depth_outside_outcome != null) ? tread_depth_outside_outcome["OutcomeId"] : tread_depth_middle_outcome["OutcomeId"];
					
					// Links a new tyre row to the header Id and the item's ItemId and imports it
					// into this method's cache copy, which is saved next.
					DataRow newISTyreRow = DB.NewInspectionTyre(ref cache, Convert.ToInt32(inspection.Tables["ISHeader"].Rows[0]["Id"].ToString()), Convert.ToInt32(item["ItemId"].ToString()));

					cache.Tables["ISTyre"].ImportRow(newISTyreRow);
				}

				DB.SaveCache(cache);

				return true;
			}

			return false;
		}

        // Adds the corresponding Inspection Item to the Inspection, given parameters
        static bool AddRow(DataSet inspection, int rag, int typeId, int sectionId, int subsectionId, int outcomeId)
        {
            // Returns false when an ID is not positive, the subsection is missing from the
            // inspection, or no cached outcome has that ID.
            DataRow outcome = GetValidOutcomeRow(inspection, typeId, sectionId, subsectionId, outcomeId);

            if (outcome != null)
            {
                AddISItemRow(inspection, outcome, rag);
                return true;
            }

            return false;
        }

		/// <summary>
		/// Writes an outcome into the cache's ISItem table in one of three ways. It first fills the
		/// first item in the subsection still at OutcomeId -1. Failing that, it overwrites the
		/// first item in a MULTI_OUTCOME or LEFT_RIGHT_INNER_OUTER subsection. Otherwise it adds a
		/// new item. It saves the cache and returns the cache's row in every case.
		/// </summary>
		static DataRow AddISItemRow(DataSet inspection, DataRow outcome, int rag)
		{
			DBShared DB = new DBShared();

			DataSet cache = DB.GetCache();

			bool addNewItem = true;

            DataRow existItemRow = null;

			DataRow[] existItemWithoutOutcome = cache.Tables["ISItem"].Select("SectionId=" + ((int)outcome["SectionId"]).ToString() + " AND SubSectionId=" + ((int)outcome["SubSectionId"]).ToString() + " AND OutcomeId = -1");

			// Takes the first match, so the cache must hold this subsection or the indexing
			// throws.
			DataRow targetInspectionSubSectionRow = cache.Tables["ISSubSection"].Select("SectionId=" + ((int)outcome["SectionId"]).ToString() + " AND SubSectionId=" + ((int)outcome["SubSectionId"]).ToString())[0];

			bool special = targetInspectionSubSectionRow["Special"].ToString()=="MULTI_OUTCOME" || targetInspectionSubSectionRow["Special"].ToString()=="LEFT_RIGHT_INNER_OUTER";

			if (existItemWithoutOutcome.Length > 0)
			{
				addNewItem = false;
                existItemRow = existItemWithoutOutcome[0];
                // RAG is stored modulo 4: 1 to 3 stay as they are, 4 becomes 0 and 5 becomes 1.
                existItemRow["RAG"] = rag % 4;
                existItemRow["OutcomeId"] = outcome["OutcomeId"];
                existItemRow["Details"] = outcome["Details"];
            } 
			else {
				
				if (special){
                        
					DataRow[] existsItem = cache.Tables["ISItem"].Select("SectionId=" + ((int)outcome["SectionId"]).ToString() + " AND SubSectionId=" + ((int)outcome["SubSectionId"]).ToString());

					if(existsItem.Length > 0)
					{
						addNewItem = false;
                        existItemRow = existsItem[0];
                        existItemRow["RAG"] = rag % 4;
                        existItemRow["OutcomeId"] = outcome["OutcomeId"];
                        existItemRow["Details"] = outcome["Details"];
                    }
				}
			}


			if (addNewItem)
			{
				// The header Id and HcType come from the cache's first ISHeader row.
				DataRow newItem = DB.NewInspectionItem(ref cache, (int)cache.Tables["ISHeader"].Rows[0]["Id"], (int)outcome["SectionId"], (int)outcome["SubSectionId"], targetInspectionSubSectionRow["Name"].ToString(), (int)cache.Tables["ISHeader"].Rows[0]["HcType"]);

				newItem["OutcomeId"] = outcome["OutcomeId"];
				newItem["Details"] = outcome["Details"];
				newItem["RAG"] = rag % 4;

				cache.Tables["ISItem"].ImportRow(newItem);

				// ImportRow adds a copy, so the row is looked up again by ItemId to return the one
				// that belongs to the cache table.
				newItem = cache.Tables["ISItem"].Select("ItemId=" + newItem["ItemId"].ToString())[0];
                existItemRow = newItem;

            }

			DB.SaveCache(cache);
            return existItemRow;
		}

		/// <summary>
		/// Needs the subsection in the inspection, then scans the cached outcomes of that section
		/// and subsection for a ShortName that parses as a decimal and keeps the one nearest to
		/// value. Ties keep the earlier row. For example, names 2, 4 and 6 with value 3.2 give
		/// distances 1.2, 0.8 and 2.8, so 4 wins. Returns null when no name parses.
		/// </summary>
		static DataRow GetValidTreadDepthOutcomeRow(DataSet inspection, int typeId, int sectionId, int subsectionId, decimal value)
		{
			DBShared DB = new DBShared();

			DataRow[] dr = inspection.Tables["ISSubSection"].Select("TypeId=" + typeId + " AND SectionId=" + sectionId + " AND SubSectionId=" + subsectionId);

			DataRow isSubSectionRow = null;

			if (dr.Length > 0)
				isSubSectionRow = dr[0];

			if (isSubSectionRow == null)
				return null;

			bool first = true;
			decimal closestValue = 0;
			DataRow tread_depth_outcome = null;
            
			DataSet cache = DB.GetCache();

			foreach (DataRow row in DB.Cache_InspectionOutcomeRows(cache, sectionId, subsectionId))
			{
				decimal val = 0;
				if (decimal.TryParse(row["ShortName"].ToString(), out val)){
					if (first)
					{
						first = false;
						closestValue = val;
						tread_depth_outcome = row;
					}

					if (Math.Abs(val - value) < Math.Abs(closestValue - value))
					{
						closestValue = val;
						tread_depth_outcome = row;
					}
				}
			}

			return tread_depth_outcome;
		}

        static DataRow GetValidOutcomeRow(DataSet inspection, int typeId, int sectionId, int subsectionId, int outcomeId)
        {
            DBShared DB = new DBShared();

            DataSet cache = DB.GetCache();


            DataRow outcome = null;
            // Non-positive IDs, such as a zero settings column, return null without any lookup.
            if ((sectionId > 0) && (subsectionId > 0))
            {
                DataRow[] dr = inspection.Tables["ISSubSection"].Select("TypeId=" + typeId + " AND SectionId=" + sectionId + " AND SubSectionId=" + subsectionId);

                DataRow isSubSectionRow = null;

                if (dr.Length > 0)
                    isSubSectionRow = dr[0];

                if (isSubSectionRow != null)
                    outcome = DB.Cache_InspectionOutcomeRowByOutcomeId(cache, sectionId, subsectionId, outcomeId);
            }

            return outcome;
        }
    }
}
