namespace DeviceDriver
{
	using System;
	using System.IO;

	public partial class CCFFReader
	{
		/// <summary>
		/// Reads the CFF text line by line into its sections. A parsing error is reported with the line and its number.
		/// </summary>
		public void ParseStream(Stream stream)
		{
			StreamReader reader = new StreamReader(stream);
			string lineString;
			int lineNumber = 0;
			while ((lineString = reader.ReadLine()) != null)
			{
				lineNumber++;
				try
				{
					ParseLine(lineString);
				}
				catch (CCFFReader.ParsingException e)
				{
					throw new CCFFReader.ParsingException(e.Message, lineString, lineNumber);
				}
			}

			// A continuation on the last line has nothing left to join, so it ends there.
			if (this._CurrentMultiLine != null)
			{
				this._CurrentSection.ParseLine(this._CurrentMultiLine.ToString(), this._AllowWhiteSpacesInValues);
				this._CurrentMultiLine = null;
			}
		}
	}
}
