/*
 * Looks up settings by key in a table with Key and Value columns and returns a default when no row
 * matches.
 */
using System;
using System.Data;

namespace syritia
{
	[Serializable]
	public class Parameter
	{
		private DataTable parameters;

		public Parameter(DataTable parameters)
		{
			this.parameters = parameters;
		}
	    
		public bool HasValidCollection
		{
			get { return this.parameters != null; }
		}

		public string this[string key]
		{
	        get { return GetString(key, null); }
		}

		public object Compute(string expression, string filter)
		{
			return this.parameters.Compute(expression, filter);
		}

		public string GetString(string key, string defaultValue)
		{
			string result = null;

			if (HasValidCollection)
			{
				// Single quotes are doubled, so a key like O'Brien becomes 'O''Brien' in the
				// filter, and a null key matches an empty Key. With a null table the result is
				// null whatever the default.
				DataRow[] paramRow = this.parameters.Select("Key='" + (key ?? "").Replace("'", "''") + "'");

				if ((paramRow != null) && (paramRow.Length != 0))
					result = paramRow[0]["Value"].ToString();
				else
	                result = defaultValue;
			}

			return result;
		}
	}
}
