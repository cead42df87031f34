/*
 * Parses an init string of key=value pairs into a dictionary once, at construction, and then
 * answers lookups against it. Pairs are separated by '|', and a doubled "||" inside a value
 * becomes a single '|'. GetValue returns an empty string for a missing key, so only ContainsKey
 * tells a missing key from an empty value. Null or empty input gives an empty store.
 */
using System;
using System.Collections.Specialized;

using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.SdkLayer
{
	public sealed class SdkInitStringStore
	{
		#region Fields

		/// <summary>
		/// A StringDictionary, so keys are matched case-insensitively.
		/// </summary>
		private readonly StringDictionary _InitStringDictionary;

		#endregion


		#region Constructors

		public SdkInitStringStore(string initString)
		{
			_InitStringDictionary = new StringDictionary();
			if (!String.IsNullOrEmpty(initString)) {
				ParseInitString(initString);
			}
		}

		#endregion


		#region Public Members

		public bool ContainsKey(string key)
		{
			return _InitStringDictionary.ContainsKey(key);
		}


		public string GetValue(string key)
		{
			string value = String.Empty;
			if (_InitStringDictionary.ContainsKey(key)) {
				value = _InitStringDictionary[key];
			}
			return value;
		}

		#endregion

		#region Other Members


		/// <summary>
		/// Parses the init string into key/value pairs separated by '|' ("||" stands for a literal '|').
		/// </summary>
		private void ParseInitString(string initString)
		{
			try {
				int index;
				int startIndex;
				int separatorIndex;
				bool separatorFound = false;
				string input = initString;
				do {
					// A segment with no '=', or starting with '=', ends parsing and discards all
					// remaining text.
					index = input.IndexOf('=');
					if(index > 0) {
						string key=input.Substring(0,index);
						separatorFound = false;
						startIndex = index;
						// Scans for the next single '|'. Each "||" found is shortened to "|" in
						// place, and the scan resumes after the kept bar, so the bar becomes part
						// of the value.
						do {
							separatorIndex = input.IndexOf('|', startIndex);
							if((input.Length >= (separatorIndex + 2)) && (input[separatorIndex + 1] == '|')) {
								input = input.Remove(separatorIndex + 1, 1);
								startIndex = separatorIndex + 1;
							}
							else {
								separatorFound = true;
							}
						}
						while(!separatorFound);
						string value;
						if(separatorIndex > 0) {
							// Example with "a=1|b=x||y": first "a" gets "1" and input becomes
							// "b=x||y"; then "||" is reduced, no further bar exists, and "b" gets
							// "x|y".
							value=input.Substring(((index + 1)), ((separatorIndex - index) - 1));
							input = input.Substring((separatorIndex + 1));
						}
						else {
							value=input.Substring((index + 1));
							input = "";
						}
						// A repeated key makes Add throw, which ends parsing through the catch
						// below.
						_InitStringDictionary.Add(key, value);
					}
					else {
						input = "";
					}
				}
				while(input.Length > 0);
			}
			catch(Exception exception) {
				// Any parse failure, including a duplicate key, is reported through DbC.Fail;
				// pairs added before the failure remain stored.
				DbC.Fail(this, "Failed to parse 'initString'.", exception);
			}
		}

		#endregion
	}
}
